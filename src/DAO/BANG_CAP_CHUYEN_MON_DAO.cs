/*
 * Stores BANG_CAP_CHUYEN_MON rows of qualification codes and names, with checks by code or exact
 * name, a full list sorted by Mabangcap, and insert, update and delete keyed on Mabangcap. The
 * update and delete methods carry Bai_Post in their names but act only on this table.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class BANG_CAP_CHUYEN_MON_DAO
    {
        public static bool CheckhBang_CapByMa(int Ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM BANG_CAP_CHUYEN_MON WHERE Mabangcap = @0", Ma);
        }

        public static bool CheckSachBang_CapByTenBangCap(string TenBangCap)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM BANG_CAP_CHUYEN_MON WHERE TenBangCap = @0", TenBangCap);
        }

        public static bool Insert_Bang_Cap(BANG_CAP_CHUYEN_MON_DTO BangCap)
        {
            // Two positional values are bound: the code, then the name.
            return DataProvider.ExecuteNonQuery("INSERT INTO BANG_CAP_CHUYEN_MON VALUES (@0, @1)", BangCap.Mabangcap, BangCap.TenBangCap);
        }

        public static List<BANG_CAP_CHUYEN_MON_DTO> DanhSachBang_Cap()
        {
            return DataProvider.ExecuteQuery<BANG_CAP_CHUYEN_MON_DTO>("SELECT * FROM BANG_CAP_CHUYEN_MON ORDER BY Mabangcap");
        }

        public static List<BANG_CAP_CHUYEN_MON_DTO> LayDanhSachBang_CapByMa(int Ma)
        {
            return DataProvider.ExecuteQuery<BANG_CAP_CHUYEN_MON_DTO>("SELECT * FROM BANG_CAP_CHUYEN_MON WHERE Mabangcap = @0 ORDER BY Mabangcap", Ma);
        }

        public static List<BANG_CAP_CHUYEN_MON_DTO> LayDanhSachBang_CapByTenBangCap(string TenBangCap)
        {
            return DataProvider.ExecuteQuery<BANG_CAP_CHUYEN_MON_DTO>("SELECT * FROM BANG_CAP_CHUYEN_MON WHERE TenBangCap = @0 ORDER BY Mabangcap", TenBangCap);
        }

        public static bool Update_Bai_PostByMa(BANG_CAP_CHUYEN_MON_DTO BangCap)
        {
            // Only TenBangCap changes; returns false when no row has that Mabangcap.
            return DataProvider.ExecuteNonQuery("UPDATE BANG_CAP_CHUYEN_MON SET TenBangCap = @1 WHERE Mabangcap = @0", BangCap.Mabangcap, BangCap.TenBangCap);
        }

        public static bool Delete_Bai_PostByMa(int Ma)
        {
            // Removes the row with this code and reports whether a row was deleted.
            return DataProvider.ExecuteNonQuery("DELETE FROM BANG_CAP_CHUYEN_MON WHERE Mabangcap = @0", Ma);
        }
    }
}
