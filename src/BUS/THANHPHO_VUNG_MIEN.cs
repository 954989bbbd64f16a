/*
 * Pass-through layer over THANHPHO_VUNG_MIEN_DAO with no checks: both methods return exactly what
 * the DAO returns for the full list or for one ID.
 */
using System.Collections.Generic;

using DTO;
using DAO;

namespace BUS
{
   public class THANHPHO_VUNG_MIEN_BUS
   {
        public static List<THANHPHO_VUNG_MIEN_DTO> SelectThanhPhoVungMienAll()
        {
            return THANHPHO_VUNG_MIEN_DAO.SelectThanhPhoVungMienAll();
        }
        public static THANHPHO_VUNG_MIEN_DTO SelectThanhPhoVungMienByID(int thanhPhoVungMienID)
        {
            return THANHPHO_VUNG_MIEN_DAO.SelectThanhPhoVungMienByID(thanhPhoVungMienID);
        }
    }
}
