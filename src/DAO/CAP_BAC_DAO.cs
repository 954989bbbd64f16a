/*
 * Manages CAP_BAC rows, each a Macapbac code with a LoaiCapBac label, through one DataProvider
 * call per method: checks, a sorted list, lookups by code or label, and insert, update and delete
 * by code. Insert_Bang_Cap here writes to CAP_BAC, as its SQL shows.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class CAP_BAC_DAO
    {
        public static bool Check_Cap_BacByMa(int Ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM CAP_BAC WHERE Macapbac = @0", Ma);
        }

        public static bool Check_Cap_BacByLoaiCapBac(string LoaiCapBac)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM CAP_BAC WHERE LoaiCapBac = @0", LoaiCapBac);
        }

        public static bool Insert_Bang_Cap(CAP_BAC_DTO CapBac)
        {
            // Values bind as code, then label, matching the table's column order.
            return DataProvider.ExecuteNonQuery("INSERT INTO CAP_BAC VALUES (@0, @1)", CapBac.Macapbac, CapBac.LoaiCapBac);
        }

        public static List<CAP_BAC_DTO> DanhSach_Cap_Bac()
        {
            return DataProvider.ExecuteQuery<CAP_BAC_DTO>("SELECT * FROM CAP_BAC ORDER BY Macapbac");
        }

        public static List<CAP_BAC_DTO> LayDanhSach_Cap_BacByMa(int Ma)
        {
            return DataProvider.ExecuteQuery<CAP_BAC_DTO>("SELECT * FROM CAP_BAC WHERE Macapbac = @0 ORDER BY Macapbac", Ma);
        }

        public static List<CAP_BAC_DTO> LayDanhSach_Cap_BacByLoaiCapBac(string LoaiCapBac)
        {
            return DataProvider.ExecuteQuery<CAP_BAC_DTO>("SELECT * FROM CAP_BAC WHERE LoaiCapBac = @0 ORDER BY Macapbac", LoaiCapBac);
        }

        public static bool Update_Cap_BacByMa(CAP_BAC_DTO CapBac)
        {
            // Keyed by Macapbac; only the label changes, and an unknown code yields false.
            return DataProvider.ExecuteNonQuery("UPDATE CAP_BAC SET LoaiCapBac = @1 WHERE Macapbac = @0", CapBac.Macapbac, CapBac.LoaiCapBac);
        }

        public static bool Delete_Cap_BacByMa(int Ma)
        {
            // Returns true when a row with this code was removed.
            return DataProvider.ExecuteNonQuery("DELETE FROM CAP_BAC WHERE Macapbac = @0", Ma);
        }
    }
}
