/*
 * Keeps the QUYEN table behind static methods that each run one parameterized statement through
 * DataProvider and pass back its result; nothing is cached between calls.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class QUYEN_DAO
    {
        public static bool CheckQuyenByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM QUYEN WHERE MaQuyen = @0", ma);
        }

        public static bool InsertQuyen(QUYEN_DTO Quyen)
        {
            // Because no column list is given, the values go in column order: MaQuyen, then
            // TenQuyen.
            return DataProvider.ExecuteNonQuery("INSERT INTO QUYEN VALUES (@0, @1)", Quyen.MaQuyen, Quyen.TenQuyen);
        }

        public static bool UpdateQuyen(QUYEN_DTO Quyen)
        {
            return DataProvider.ExecuteNonQuery("UPDATE QUYEN SET TenQuyen = @1 WHERE MaQuyen = @0", Quyen.MaQuyen, Quyen.TenQuyen);
        }

        public static bool DeleteQuyenByID(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM QUYEN WHERE MaQuyen = @0", ma);
        }

        public static List<QUYEN_DTO> SelectQuyenAll()
        {
            return DataProvider.ExecuteQuery<QUYEN_DTO>("SELECT * FROM QUYEN ORDER BY MaQuyen");
        }
    }
}
