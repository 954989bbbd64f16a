/*
 * Handles THONG_TIN_TUYEN_DUNG rows, which tie a TieuDe and an int Luong to the id columns
 * MaNganhNghe, MaThanhPho and MaCapBac. Plain insert, read, update, delete and existence methods
 * sit beside filtered reads. Each filtered read is a single parameterized SELECT whose WHERE tests
 * one column and whose ORDER BY MaThongTinTuyenDung gives every list the same ascending order. All
 * methods are static and send their SQL through DataProvider.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class THONG_TIN_TUYEN_DUNG_DAO
    {
        public static bool CheckThongTinTuyenDungByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM THONG_TIN_TUYEN_DUNG WHERE MaThongTinTuyenDung = @0", ma);
        }

        public static bool InsertThongTinTuyenDung(THONG_TIN_TUYEN_DUNG_DTO ThongTinTuyenDung)
        {
            // There is no column list, so the six values must follow the table's column order,
            // from MaThongTinTuyenDung through Luong.
            return DataProvider.ExecuteNonQuery("INSERT INTO THONG_TIN_TUYEN_DUNG VALUES (@0, @1, @2, @3, @4, @5)", ThongTinTuyenDung.MaThongTinTuyenDung, ThongTinTuyenDung.TieuDe, ThongTinTuyenDung.MaNganhNghe, ThongTinTuyenDung.MaThanhPho, ThongTinTuyenDung.MaCapBac, ThongTinTuyenDung.Luong);
        }

        public static bool UpdateThongTinTuyenDung(THONG_TIN_TUYEN_DUNG_DTO ThongTinTuyenDung)
        {
            // All five non-key columns are rewritten from the DTO, so a partly filled DTO
            // overwrites stored values with its defaults, such as 0 for an unset Luong or null for
            // an unset TieuDe.
            return DataProvider.ExecuteNonQuery("UPDATE THONG_TIN_TUYEN_DUNG SET TieuDe = @1, MaNganhNghe = @2, MaThanhPho = @3, MaCapBac = @4, Luong = @5 WHERE MaThongTinTuyenDung = @0", ThongTinTuyenDung.MaThongTinTuyenDung, ThongTinTuyenDung.TieuDe, ThongTinTuyenDung.MaNganhNghe, ThongTinTuyenDung.MaThanhPho, ThongTinTuyenDung.MaCapBac, ThongTinTuyenDung.Luong);
        }

        public static bool DeleteThongTinTuyenDungByID(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM THONG_TIN_TUYEN_DUNG WHERE MaThongTinTuyenDung = @0", ma);
        }

        public static List<THONG_TIN_TUYEN_DUNG_DTO> SelectThongTinTuyenDungAll()
        {
            return DataProvider.ExecuteQuery<THONG_TIN_TUYEN_DUNG_DTO>("SELECT * FROM THONG_TIN_TUYEN_DUNG ORDER BY MaThongTinTuyenDung");
        }

        public static List<THONG_TIN_TUYEN_DUNG_DTO> SelectThongTinTuyenDungByNganhNghe(int maNganhNghe)
        {
            return DataProvider.ExecuteQuery<THONG_TIN_TUYEN_DUNG_DTO>("SELECT * FROM THONG_TIN_TUYEN_DUNG WHERE MaNganhNghe = @0 ORDER BY MaThongTinTuyenDung", maNganhNghe);
        }

        public static List<THONG_TIN_TUYEN_DUNG_DTO> SelectThongTinTuyenDungByLuong(int minLuong, int maxLuong)
        {
            // BETWEEN is inclusive: minLuong 1000 and maxLuong 2000 also match salaries of exactly
            // 1000 and 2000, while swapping them to 2000 and 1000 matches nothing.
            return DataProvider.ExecuteQuery<THONG_TIN_TUYEN_DUNG_DTO>("SELECT * FROM THONG_TIN_TUYEN_DUNG WHERE Luong BETWEEN @0 AND @1 ORDER BY MaThongTinTuyenDung", minLuong, maxLuong);
        }

        public static List<THONG_TIN_TUYEN_DUNG_DTO> SelectThongTinTuyenDungByThanhPho(int maThanhPho)
        {
            return DataProvider.ExecuteQuery<THONG_TIN_TUYEN_DUNG_DTO>("SELECT * FROM THONG_TIN_TUYEN_DUNG WHERE MaThanhPho = @0 ORDER BY MaThongTinTuyenDung", maThanhPho);
        }

        public static List<THONG_TIN_TUYEN_DUNG_DTO> SelectThongTinTuyenDungByCapBac(int maCapBac)
        {
            return DataProvider.ExecuteQuery<THONG_TIN_TUYEN_DUNG_DTO>("SELECT * FROM THONG_TIN_TUYEN_DUNG WHERE MaCapBac = @0 ORDER BY MaThongTinTuyenDung", maCapBac);
        }
    }
}
