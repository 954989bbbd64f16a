/*
 * Maps PHAN_LOAI_NHA_TUYEN_DUNG rows to PHAN_LOAI_NHA_TUYEN_DUNG_DTO through static methods, each
 * sending one parameterized statement to DataProvider. The key column here is MaLoaiNhaTuyenDung,
 * and every WHERE and ORDER BY in the class uses it.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class PHAN_LOAI_NHA_TUYEN_DUNG_DAO
    {
        public static bool CheckPhanLoaiNhaTuyenDungByID(int ma)
        {
            // Selecting the constant 1 is enough, since the call only asks DataProvider whether a
            // matching row exists.
            return DataProvider.ExecuteExists("SELECT 1 FROM PHAN_LOAI_NHA_TUYEN_DUNG WHERE MaLoaiNhaTuyenDung = @0", ma);
        }

        public static bool InsertPhanLoaiNhaTuyenDung(PHAN_LOAI_NHA_TUYEN_DUNG_DTO PhanLoaiNhaTuyenDung)
        {
            // With no column list, the values go in table column order: MaLoaiNhaTuyenDung first,
            // then TenLoaiNhaTuyenDung.
            return DataProvider.ExecuteNonQuery("INSERT INTO PHAN_LOAI_NHA_TUYEN_DUNG VALUES (@0, @1)", PhanLoaiNhaTuyenDung.MaLoaiNhaTuyenDung, PhanLoaiNhaTuyenDung.TenLoaiNhaTuyenDung);
        }

        public static bool UpdatePhanLoaiNhaTuyenDung(PHAN_LOAI_NHA_TUYEN_DUNG_DTO PhanLoaiNhaTuyenDung)
        {
            return DataProvider.ExecuteNonQuery("UPDATE PHAN_LOAI_NHA_TUYEN_DUNG SET TenLoaiNhaTuyenDung = @1 WHERE MaLoaiNhaTuyenDung = @0", PhanLoaiNhaTuyenDung.MaLoaiNhaTuyenDung, PhanLoaiNhaTuyenDung.TenLoaiNhaTuyenDung);
        }

        public static bool DeletePhanLoaiNhaTuyenDungByID(int ma)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM PHAN_LOAI_NHA_TUYEN_DUNG WHERE MaLoaiNhaTuyenDung = @0", ma);
        }

        public static List<PHAN_LOAI_NHA_TUYEN_DUNG_DTO> SelectPhanLoaiNhaTuyenDungAll()
        {
            return DataProvider.ExecuteQuery<PHAN_LOAI_NHA_TUYEN_DUNG_DTO>("SELECT * FROM PHAN_LOAI_NHA_TUYEN_DUNG ORDER BY MaLoaiNhaTuyenDung");
        }
    }
}
