/*
 * Manages LOAI_ACCOUNT rows, each a code Ma with a TenLoaiAccount name, through an existence
 * check, insert, update and delete by Ma, and a list sorted by Ma.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class LOAI_ACCOUNT_DAO
    {
        public static bool CheckLoaiAccountByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM LOAI_ACCOUNT WHERE Ma = @0", ma);
        }

        public static bool InsertLoaiAccount(LOAI_ACCOUNT_DTO LoaiAccount)
        {
            // ACCOUNT rows carry these codes in Ma_Loai_Account; the demo program adds type 1
            // before creating an account of that type.
            return DataProvider.ExecuteNonQuery("INSERT INTO LOAI_ACCOUNT VALUES (@0, @1)", LoaiAccount.Ma, LoaiAccount.TenLoaiAccount);
        }

        public static bool UpdateLoaiAccount(LOAI_ACCOUNT_DTO LoaiAccount)
        {
            // Only the name changes; returns false when Ma matches no row.
            return DataProvider.ExecuteNonQuery("UPDATE LOAI_ACCOUNT SET TenLoaiAccount = @1 WHERE Ma = @0", LoaiAccount.Ma, LoaiAccount.TenLoaiAccount);
        }

        public static bool DeleteLoaiAccountByMa(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM LOAI_ACCOUNT WHERE Ma = @0", ma);
        }

        public static List<LOAI_ACCOUNT_DTO> SelectLoaiAccountAll()
        {
            return DataProvider.ExecuteQuery<LOAI_ACCOUNT_DTO>("SELECT * FROM LOAI_ACCOUNT ORDER BY Ma");
        }
    }
}
