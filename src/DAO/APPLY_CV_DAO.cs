/*
 * Provides data access for APPLY_CV rows, which link a CV code to a job post code and carry an
 * approval flag, a desired position and a desired salary text. Update and delete pick a row by the
 * MaCV and MaThongTinTuyenDung pair, while checks and lists filter on one column each. Lists are
 * ordered by MaCV and then MaThongTinTuyenDung.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class APPLY_CV_DAO
    {
        public static bool CheckApply_CVByMaCV(int MaCV)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM APPLY_CV WHERE MaCV = @0", MaCV);
        }

        public static bool CheckApply_CVByMaThongTinTuyenDung(int MaThongTinTuyenDung)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM APPLY_CV WHERE MaThongTinTuyenDung = @0", MaThongTinTuyenDung);
        }

        public static bool CheckApply_CVByDuocDuyet(int DuocDuyet)
        {
            // DuocDuyet is matched as an integer; the demo program stores 0 on submission and 1
            // after approval.
            return DataProvider.ExecuteExists("SELECT 1 FROM APPLY_CV WHERE DuocDuyet = @0", DuocDuyet);
        }

        public static bool CheckApply_CVByViTriMongMuon(string ViTriMongMuon)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM APPLY_CV WHERE ViTriMongMuon = @0", ViTriMongMuon);
        }

        public static bool CheckApply_CVByMucLuongMongMuon(string MucLuongMongMuon)
        {
            // MucLuongMongMuon is free text, so only an exact string matches: "15 triệu" does not
            // find a row stored as "15triệu".
            return DataProvider.ExecuteExists("SELECT 1 FROM APPLY_CV WHERE MucLuongMongMuon = @0", MucLuongMongMuon);
        }

        public static bool Insert_Apply_CV(APPLY_CV_DTO Apply_CV)
        {
            // Values map positionally onto the table's columns in the order shown, so the DTO
            // fields must follow that column order.
            return DataProvider.ExecuteNonQuery("INSERT INTO APPLY_CV VALUES (@0, @1, @2, @3, @4)", Apply_CV.MaCV, Apply_CV.MaThongTinTuyenDung, Apply_CV.DuocDuyet, Apply_CV.ViTriMongMuon, Apply_CV.MucLuongMongMuon);
        }

        public static List<APPLY_CV_DTO> LayDanhSachApply_CV()
        {
            return DataProvider.ExecuteQuery<APPLY_CV_DTO>("SELECT * FROM APPLY_CV ORDER BY MaCV, MaThongTinTuyenDung");
        }

        public static List<APPLY_CV_DTO> LayDanhSachApply_CVByMaThongTinTuyenDung(int MaThongTinTuyenDung)
        {
            return DataProvider.ExecuteQuery<APPLY_CV_DTO>("SELECT * FROM APPLY_CV WHERE MaThongTinTuyenDung = @0 ORDER BY MaCV, MaThongTinTuyenDung", MaThongTinTuyenDung);
        }

        public static List<APPLY_CV_DTO> LayDanhSachApply_CVByMaCV(int MaCV)
        {
            return DataProvider.ExecuteQuery<APPLY_CV_DTO>("SELECT * FROM APPLY_CV WHERE MaCV = @0 ORDER BY MaCV, MaThongTinTuyenDung", MaCV);
        }

        public static List<APPLY_CV_DTO> LayDanhSachApply_CVByDuocDuyet(int DuocDuyet)
        {
            return DataProvider.ExecuteQuery<APPLY_CV_DTO>("SELECT * FROM APPLY_CV WHERE DuocDuyet = @0 ORDER BY MaCV, MaThongTinTuyenDung", DuocDuyet);
        }

        public static List<APPLY_CV_DTO> LayDanhSachApply_CVByViTriMongMuon(string ViTriMongMuon)
        {
            return DataProvider.ExecuteQuery<APPLY_CV_DTO>("SELECT * FROM APPLY_CV WHERE ViTriMongMuon = @0 ORDER BY MaCV, MaThongTinTuyenDung", ViTriMongMuon);
        }

        public static List<APPLY_CV_DTO> LayDanhSachApply_CVByMucLuongMongMuon(string MucLuongMongMuon)
        {
            return DataProvider.ExecuteQuery<APPLY_CV_DTO>("SELECT * FROM APPLY_CV WHERE MucLuongMongMuon = @0 ORDER BY MaCV, MaThongTinTuyenDung", MucLuongMongMuon);
        }

        public static bool Update_Apply_CVByMa(APPLY_CV_DTO Apply_CV)
        {
            // @0 and @1 only locate the row; the other three columns are overwritten from the DTO.
            // A caller changing just DuocDuyet must also pass the current position and salary
            // text, or those values are replaced. Returns false when no row has that pair.
            return DataProvider.ExecuteNonQuery("UPDATE APPLY_CV SET DuocDuyet = @2, ViTriMongMuon = @3, MucLuongMongMuon = @4 WHERE MaCV = @0 AND MaThongTinTuyenDung = @1", Apply_CV.MaCV, Apply_CV.MaThongTinTuyenDung, Apply_CV.DuocDuyet, Apply_CV.ViTriMongMuon, Apply_CV.MucLuongMongMuon);
        }

        public static bool DeleteApply_CVByMa(int MA_CV, int Ma_Thongtintuyendung)
        {
            // Deletes rows matching both codes and returns false when nothing matched.
            return DataProvider.ExecuteNonQuery("DELETE FROM APPLY_CV WHERE MaCV = @0 AND MaThongTinTuyenDung = @1", MA_CV, Ma_Thongtintuyendung);
        }
    }
}
