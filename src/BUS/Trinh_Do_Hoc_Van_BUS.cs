/*
 * Guards education-level records keyed by MaHocVan, delegating to DAO.TRINH_DO_HOC_VAN_DAO.
 * CheckTrinhDoHocVanByID runs before each write: insert proceeds only when the code is absent, and
 * update and delete only when it is present. A blocked write returns false. SelectTrinhDoHocVanAll
 * returns all rows without a check.
 */
using System.Collections.Generic;
namespace BUS
{
    public class TRINH_DO_HOC_VAN_BUS
    {
        public static bool InsertTrinhDoHocVan(DTO.TRINH_DO_HOC_VAN_DTO TrinhDoHocVan)
        {
            if (DAO.TRINH_DO_HOC_VAN_DAO.CheckTrinhDoHocVanByID(TrinhDoHocVan.MaHocVan) == true)
            {
                return false;
            }
            else
            {
                return DAO.TRINH_DO_HOC_VAN_DAO.InsertTrinhDoHocVan(TrinhDoHocVan);
            }
        }
        public static bool UpdateTrinhDoHocVan(DTO.TRINH_DO_HOC_VAN_DTO TrinhDoHocVan)
        {
            if (DAO.TRINH_DO_HOC_VAN_DAO.CheckTrinhDoHocVanByID(TrinhDoHocVan.MaHocVan) == true)
            {
                return DAO.TRINH_DO_HOC_VAN_DAO.UpdateTrinhDoHocVan(TrinhDoHocVan);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The code passed as ma is both checked and deleted; an unknown code returns false.
        /// </summary>
        public static bool DeleteTrinhDoHocVanByID(int ma)
        {
            if (DAO.TRINH_DO_HOC_VAN_DAO.CheckTrinhDoHocVanByID(ma) == true)
            {
                return DAO.TRINH_DO_HOC_VAN_DAO.DeleteTrinhDoHocVanByID(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.TRINH_DO_HOC_VAN_DTO> SelectTrinhDoHocVanAll()
        {
            return DAO.TRINH_DO_HOC_VAN_DAO.SelectTrinhDoHocVanAll();
        }
    }
}
