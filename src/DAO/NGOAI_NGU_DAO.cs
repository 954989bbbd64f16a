/*
 * Runs each NGOAI_NGU table operation as one parameterized SQL statement through DataProvider and
 * returns its result unchanged; the class keeps no state, so the methods can be called in any
 * order.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class NGOAI_NGU_DAO
    {
        public static bool CheckNgoaiNguByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM NGOAI_NGU WHERE Ma = @0", ma);
        }

        public static bool InsertNgoaiNgu(NGOAI_NGU_DTO NgoaiNgu)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO NGOAI_NGU VALUES (@0, @1)", NgoaiNgu.Ma, NgoaiNgu.TenNgoaiNgu);
        }

        public static bool UpdateNgoaiNgu(NGOAI_NGU_DTO NgoaiNgu)
        {
            return DataProvider.ExecuteNonQuery("UPDATE NGOAI_NGU SET TenNgoaiNgu = @1 WHERE Ma = @0", NgoaiNgu.Ma, NgoaiNgu.TenNgoaiNgu);
        }

        public static bool DeleteNgoaiNguByMa(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM NGOAI_NGU WHERE Ma = @0", ma);
        }

        public static List<NGOAI_NGU_DTO> SelectNgoaiNguAll()
        {
            // ORDER BY Ma keeps the list in ascending key order, so callers get the same sequence
            // on every read of unchanged data.
            return DataProvider.ExecuteQuery<NGOAI_NGU_DTO>("SELECT * FROM NGOAI_NGU ORDER BY Ma");
        }
    }
}
