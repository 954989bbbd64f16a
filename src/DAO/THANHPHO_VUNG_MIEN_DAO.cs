/*
 * Gives read-only access to THANHPHO_VUNG_MIEN: the full list ordered by MaThanhPho, or a single
 * row by that key.
 */
using System.Collections.Generic;
using System.Linq;
using DTO;

namespace DAO
{
    public class THANHPHO_VUNG_MIEN_DAO
    {
        public static List<THANHPHO_VUNG_MIEN_DTO> SelectThanhPhoVungMienAll()
        {
            return DataProvider.ExecuteQuery<THANHPHO_VUNG_MIEN_DTO>("SELECT * FROM THANHPHO_VUNG_MIEN ORDER BY MaThanhPho");
        }

        public static THANHPHO_VUNG_MIEN_DTO SelectThanhPhoVungMienByID(int thanhPhoVungMienID)
        {
            // FirstOrDefault yields null when the query finds no row, so callers must check the
            // result.
            return DataProvider.ExecuteQuery<THANHPHO_VUNG_MIEN_DTO>("SELECT * FROM THANHPHO_VUNG_MIEN WHERE MaThanhPho = @0", thanhPhoVungMienID).FirstOrDefault();
        }
    }
}
