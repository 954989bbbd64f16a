/*
 * Passes country reads straight to DAO.QUOC_GIA_DAO, with no existence checks and no write
 * methods.
 */
using System.Collections.Generic;
namespace BUS
{
    public class QUOC_GIA_BUS
    {
        public static List<DTO.QUOC_GIA_DTO> SelectQuocGiaAll()
        {
            return DAO.QUOC_GIA_DAO.SelectQuocGiaAll();
        }
        public static DTO.QUOC_GIA_DTO SelectQuocGiaByID(int quocGiaID)
        {
            return DAO.QUOC_GIA_DAO.SelectQuocGiaByID(quocGiaID);
        }
    }

}
