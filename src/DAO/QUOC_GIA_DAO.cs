/*
 * Reads QUOC_GIA rows only: one call returns all of them ordered by MaQuocGia, the other returns
 * the row with a given MaQuocGia, or null through FirstOrDefault when none matches.
 */
using System.Collections.Generic;
using System.Linq;
using DTO;

namespace DAO
{
    public class QUOC_GIA_DAO
    {
        public static List<QUOC_GIA_DTO> SelectQuocGiaAll()
        {
            return DataProvider.ExecuteQuery<QUOC_GIA_DTO>("SELECT * FROM QUOC_GIA ORDER BY MaQuocGia");
        }

        public static QUOC_GIA_DTO SelectQuocGiaByID(int quocGiaID)
        {
            return DataProvider.ExecuteQuery<QUOC_GIA_DTO>("SELECT * FROM QUOC_GIA WHERE MaQuocGia = @0", quocGiaID).FirstOrDefault();
        }
    }
}
