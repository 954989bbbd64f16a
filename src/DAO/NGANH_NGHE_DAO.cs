/*
 * Gives static insert, read, update, delete and existence checks on the NGANH_NGHE table, each a
 * single parameterized statement handed to DataProvider. Updates and deletes use the Ma key only
 * to find rows and never rewrite it.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class NGANH_NGHE_DAO
    {
        public static bool CheckNganhNgheByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM NGANH_NGHE WHERE Ma = @0", ma);
        }

        public static bool InsertNganhNghe(NGANH_NGHE_DTO NganhNghe)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO NGANH_NGHE VALUES (@0, @1)", NganhNghe.Ma, NganhNghe.TenNganhNghe);
        }

        public static bool UpdateNganhNghe(NGANH_NGHE_DTO NganhNghe)
        {
            // Only TenNganhNghe changes; @0 is matched against Ma to pick the row.
            return DataProvider.ExecuteNonQuery("UPDATE NGANH_NGHE SET TenNganhNghe = @1 WHERE Ma = @0", NganhNghe.Ma, NganhNghe.TenNganhNghe);
        }

        public static bool DeleteNganhNgheByMa(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM NGANH_NGHE WHERE Ma = @0", ma);
        }

        public static List<NGANH_NGHE_DTO> SelectNganhNgheAll()
        {
            return DataProvider.ExecuteQuery<NGANH_NGHE_DTO>("SELECT * FROM NGANH_NGHE ORDER BY Ma");
        }
    }
}
