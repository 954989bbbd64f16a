/*
 * Wraps the LOAI_NGOAI_NGU_THONG_DUNG table in static calls that each pass one parameterized SQL
 * statement to DataProvider and return its result directly, with no shared state and no required
 * call order. Rows are keyed by Ma, which inserts set and which updates and deletes use only to
 * find the row.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class LOAI_NGOAI_NGU_THONG_DUNG_DAO
    {
        public static bool CheckLoaiNgoaiNguThongDungByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM LOAI_NGOAI_NGU_THONG_DUNG WHERE Ma = @0", ma);
        }

        public static bool InsertLoaiNgoaiNguThongDung(LOAI_NGOAI_NGU_THONG_DUNG_DTO LoaiNgoaiNguThongDung)
        {
            // The INSERT names no columns, so the table's column order must be Ma then
            // TenLoaiNgoaiNgu for these two values to land in the right place.
            return DataProvider.ExecuteNonQuery("INSERT INTO LOAI_NGOAI_NGU_THONG_DUNG VALUES (@0, @1)", LoaiNgoaiNguThongDung.Ma, LoaiNgoaiNguThongDung.TenLoaiNgoaiNgu);
        }

        public static bool UpdateLoaiNgoaiNguThongDung(LOAI_NGOAI_NGU_THONG_DUNG_DTO LoaiNgoaiNguThongDung)
        {
            return DataProvider.ExecuteNonQuery("UPDATE LOAI_NGOAI_NGU_THONG_DUNG SET TenLoaiNgoaiNgu = @1 WHERE Ma = @0", LoaiNgoaiNguThongDung.Ma, LoaiNgoaiNguThongDung.TenLoaiNgoaiNgu);
        }

        public static bool DeleteLoaiNgoaiNguThongDungByMa(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM LOAI_NGOAI_NGU_THONG_DUNG WHERE Ma = @0", ma);
        }

        public static List<LOAI_NGOAI_NGU_THONG_DUNG_DTO> SelectLoaiNgoaiNguThongDungAll()
        {
            return DataProvider.ExecuteQuery<LOAI_NGOAI_NGU_THONG_DUNG_DTO>("SELECT * FROM LOAI_NGOAI_NGU_THONG_DUNG ORDER BY Ma");
        }
    }
}
