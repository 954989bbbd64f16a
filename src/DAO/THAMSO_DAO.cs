/*
 * Reads and writes THAMSO rows, each carrying MaThamSo, TenThamSo and GiaTri, through static
 * methods that each run one parameterized statement via DataProvider.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class THAMSO_DAO
    {
        public static bool CheckThamSoByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM THAMSO WHERE MaThamSo = @0", ma);
        }

        public static bool InsertThamSo(THAMSO_DTO ThamSo)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO THAMSO VALUES (@0, @1, @2)", ThamSo.MaThamSo, ThamSo.TenThamSo, ThamSo.GiaTri);
        }

        public static bool UpdateThamSo(THAMSO_DTO ThamSo)
        {
            // TenThamSo and GiaTri are overwritten together, so a caller changing one must pass
            // the current value of the other.
            return DataProvider.ExecuteNonQuery("UPDATE THAMSO SET TenThamSo = @1, GiaTri = @2 WHERE MaThamSo = @0", ThamSo.MaThamSo, ThamSo.TenThamSo, ThamSo.GiaTri);
        }

        public static List<THAMSO_DTO> SelectThamSoAll()
        {
            return DataProvider.ExecuteQuery<THAMSO_DTO>("SELECT * FROM THAMSO ORDER BY MaThamSo");
        }
    }
}
