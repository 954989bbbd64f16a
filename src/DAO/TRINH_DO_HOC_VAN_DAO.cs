/*
 * Wraps the TRINH_DO_HOC_VAN table, keyed by MaHocVan, in static methods; each one hands a single
 * parameterized statement and its arguments to DataProvider and returns what that call gives back.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class TRINH_DO_HOC_VAN_DAO
    {
        public static bool CheckTrinhDoHocVanByID(int ma)
        {
            // Only existence matters, so the query selects a constant rather than any columns.
            return DataProvider.ExecuteExists("SELECT 1 FROM TRINH_DO_HOC_VAN WHERE MaHocVan = @0", ma);
        }

        public static bool InsertTrinhDoHocVan(TRINH_DO_HOC_VAN_DTO TrinhDoHocVan)
        {
            // The two values fill MaHocVan and TenHocVan in table column order, because the INSERT
            // lists no columns.
            return DataProvider.ExecuteNonQuery("INSERT INTO TRINH_DO_HOC_VAN VALUES (@0, @1)", TrinhDoHocVan.MaHocVan, TrinhDoHocVan.TenHocVan);
        }

        public static bool UpdateTrinhDoHocVan(TRINH_DO_HOC_VAN_DTO TrinhDoHocVan)
        {
            return DataProvider.ExecuteNonQuery("UPDATE TRINH_DO_HOC_VAN SET TenHocVan = @1 WHERE MaHocVan = @0", TrinhDoHocVan.MaHocVan, TrinhDoHocVan.TenHocVan);
        }

        public static bool DeleteTrinhDoHocVanByID(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM TRINH_DO_HOC_VAN WHERE MaHocVan = @0", ma);
        }

        public static List<TRINH_DO_HOC_VAN_DTO> SelectTrinhDoHocVanAll()
        {
            return DataProvider.ExecuteQuery<TRINH_DO_HOC_VAN_DTO>("SELECT * FROM TRINH_DO_HOC_VAN ORDER BY MaHocVan");
        }
    }
}
