/*
 * Stores and reads QUA_TRINH_LAM_VIEC rows keyed by MaQuaTrinh, with each static method turning
 * its arguments into one parameterized statement run by DataProvider. Values never enter the SQL
 * text here; they travel as the arguments for @0 and @1.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class QUA_TRINH_LAM_VIEC_DAO
    {
        public static bool CheckQuaTrinhLamViecByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM QUA_TRINH_LAM_VIEC WHERE MaQuaTrinh = @0", ma);
        }

        public static bool InsertQuaTrinhLamViec(QUA_TRINH_LAM_VIEC_DTO QuaTrinhLamViec)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO QUA_TRINH_LAM_VIEC VALUES (@0, @1)", QuaTrinhLamViec.MaQuaTrinh, QuaTrinhLamViec.MoTa);
        }

        public static bool UpdateQuaTrinhLamViec(QUA_TRINH_LAM_VIEC_DTO QuaTrinhLamViec)
        {
            // The update rewrites only MoTa; the key in @0 picks the row and is left unchanged.
            return DataProvider.ExecuteNonQuery("UPDATE QUA_TRINH_LAM_VIEC SET MoTa = @1 WHERE MaQuaTrinh = @0", QuaTrinhLamViec.MaQuaTrinh, QuaTrinhLamViec.MoTa);
        }

        public static bool DeleteQuaTrinhLamViecByID(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM QUA_TRINH_LAM_VIEC WHERE MaQuaTrinh = @0", ma);
        }

        public static List<QUA_TRINH_LAM_VIEC_DTO> SelectQuaTrinhLamViecAll()
        {
            return DataProvider.ExecuteQuery<QUA_TRINH_LAM_VIEC_DTO>("SELECT * FROM QUA_TRINH_LAM_VIEC ORDER BY MaQuaTrinh");
        }
    }
}
