/*
 * Business rules for rank records (CAP_BAC) keyed by Macapbac, applied before delegating to
 * DAO.CAP_BAC_DAO. Check_Cap_BacByMa decides every path keyed by code: insert proceeds only when
 * it is false, and lookup by code, update and delete only when it is true. A failed check gives
 * false for writes and null for lookups, so callers must handle null rather than an empty list.
 */
using System.Collections.Generic;
namespace BUS
{
    public class CAP_BAC_BUS
    {
        /// <summary>
        /// Takes a CAP_BAC_DTO and returns false when its Macapbac already exists.
        /// </summary>
        public static bool Insert_Bang_Cap(DTO.CAP_BAC_DTO CapBac)
        {
            if (DAO.CAP_BAC_DAO.Check_Cap_BacByMa(CapBac.Macapbac) == true)
            {
                return false;
            }
            else
            {
                return DAO.CAP_BAC_DAO.Insert_Bang_Cap(CapBac);
            }
        }
        public static List<DTO.CAP_BAC_DTO> DanhSach_Cap_Bac()
        {
            return DAO.CAP_BAC_DAO.DanhSach_Cap_Bac();
        }
        public static List<DTO.CAP_BAC_DTO> LayDanhSach_Cap_BacByMa(int Ma)
        {
            if (DAO.CAP_BAC_DAO.Check_Cap_BacByMa(Ma) == true)
            {
                return DAO.CAP_BAC_DAO.LayDanhSach_Cap_BacByMa(Ma);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Looks up by rank-type text and returns null when the DAO check finds no match.
        /// </summary>
        public static List<DTO.CAP_BAC_DTO> LayDanhSach_Cap_BacByLoaiCapBac(string LoaiCapBac)
        {
            if (DAO.CAP_BAC_DAO.Check_Cap_BacByLoaiCapBac(LoaiCapBac) == true)
            {
                return DAO.CAP_BAC_DAO.LayDanhSach_Cap_BacByLoaiCapBac(LoaiCapBac);
            }
            else
            {
                return null;
            }
        }
        public static bool Update_Cap_BacByMa(DTO.CAP_BAC_DTO CapBac)
        {
            if (DAO.CAP_BAC_DAO.Check_Cap_BacByMa(CapBac.Macapbac) == true)
            {
                return DAO.CAP_BAC_DAO.Update_Cap_BacByMa(CapBac);
            }
            else
            {
                return false;
            }
        }
        public static bool Delete_Cap_BacByMa(int Ma)
        {
            if (DAO.CAP_BAC_DAO.Check_Cap_BacByMa(Ma) == true)
            {
                return DAO.CAP_BAC_DAO.Delete_Cap_BacByMa(Ma);
            }
            else
            {
                return false;
            }
        }
    }
}
