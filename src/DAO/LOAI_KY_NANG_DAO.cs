/*
 * Manages LOAI_KY_NANG rows, each a code Ma with a TenLoaiKyNang name, through an existence check,
 * insert, update and delete by Ma, and a list sorted by Ma.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class LOAI_KY_NANG_DAO
    {
        public static bool CheckLoaiKyNangByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM LOAI_KY_NANG WHERE Ma = @0", ma);
        }

        public static bool InsertLoaiKyNang(LOAI_KY_NANG_DTO LoaiKyNang)
        {
            // Values bind as code, then name, and must follow the table's column order.
            return DataProvider.ExecuteNonQuery("INSERT INTO LOAI_KY_NANG VALUES (@0, @1)", LoaiKyNang.Ma, LoaiKyNang.TenLoaiKyNang);
        }

        public static bool UpdateLoaiKyNang(LOAI_KY_NANG_DTO LoaiKyNang)
        {
            // Only the name is rewritten; returns false when no row has this Ma.
            return DataProvider.ExecuteNonQuery("UPDATE LOAI_KY_NANG SET TenLoaiKyNang = @1 WHERE Ma = @0", LoaiKyNang.Ma, LoaiKyNang.TenLoaiKyNang);
        }

        public static bool DeleteLoaiKyNangByMa(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM LOAI_KY_NANG WHERE Ma = @0", ma);
        }

        public static List<LOAI_KY_NANG_DTO> SelectLoaiKyNangAll()
        {
            return DataProvider.ExecuteQuery<LOAI_KY_NANG_DTO>("SELECT * FROM LOAI_KY_NANG ORDER BY Ma");
        }
    }
}
