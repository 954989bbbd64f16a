/*
 * Guards permission records keyed by MaQuyen before delegating to DAO.QUYEN_DAO: insert needs
 * CheckQuyenByID to be false, update and delete need it to be true, and a failed check returns
 * false without a DAO write. SelectQuyenAll lists every row unchecked.
 */
using System.Collections.Generic;

namespace BUS
{
    public class QUYEN_BUS
    {
        public static bool InsertQuyen(DTO.QUYEN_DTO Quyen)
        {
            if (DAO.QUYEN_DAO.CheckQuyenByID(Quyen.MaQuyen) == true)
            {
                return false;
            }
            else
            {
                return DAO.QUYEN_DAO.InsertQuyen(Quyen);
            }
        }
        public static bool UpdateQuyen(DTO.QUYEN_DTO Quyen)
        {
            if (DAO.QUYEN_DAO.CheckQuyenByID(Quyen.MaQuyen) == true)
            {
                return DAO.QUYEN_DAO.UpdateQuyen(Quyen);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Deleting an unknown permission code returns false after the check alone.
        /// </summary>
        public static bool DeleteQuyenByID(int ma)
        {
            if (DAO.QUYEN_DAO.CheckQuyenByID(ma) == true)
            {
                return DAO.QUYEN_DAO.DeleteQuyenByID(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.QUYEN_DTO> SelectQuyenAll()
        {
            return DAO.QUYEN_DAO.SelectQuyenAll();
        }
    }
}
