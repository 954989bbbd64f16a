/*
 * Follows the APPLY_CV access pattern for APPLY_CV_UPLOAD, where each row ties an uploaded CV code
 * (MaCVUpload) to a job post and carries only an approval flag. Checks and lists filter by one
 * column, lists sort by MaCVUpload then MaThongTinTuyenDung, and update and delete address a row
 * by that same pair.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class APPLY_CV_UPLOAD_DAO
    {
        /// <summary>
        /// The parameter is named MaCV but is compared against the MaCVUpload column.
        /// </summary>
        public static bool CheckApply_CV_UpLoadByMaCV(int MaCV)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM APPLY_CV_UPLOAD WHERE MaCVUpload = @0", MaCV);
        }

        public static bool CheckApply_CV_UpLoadByMaThongTinTuyenDung(int MaThongTinTuyenDung)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM APPLY_CV_UPLOAD WHERE MaThongTinTuyenDung = @0", MaThongTinTuyenDung);
        }

        public static bool CheckApply_CV_UpLoadByDuocDuyet(int DuocDuyet)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM APPLY_CV_UPLOAD WHERE DuocDuyet = @0", DuocDuyet);
        }

        public static bool Insert_Apply_CV_UpLoad(APPLY_CV_UPLOAD_DTO Apply_CV_UpLoad)
        {
            // Three positional values, which must follow the table's column order.
            return DataProvider.ExecuteNonQuery("INSERT INTO APPLY_CV_UPLOAD VALUES (@0, @1, @2)", Apply_CV_UpLoad.MaCVUpload, Apply_CV_UpLoad.MaThongTinTuyenDung, Apply_CV_UpLoad.DuocDuyet);
        }

        public static List<APPLY_CV_UPLOAD_DTO> LayDanhSachApply_CV_UpLoad()
        {
            return DataProvider.ExecuteQuery<APPLY_CV_UPLOAD_DTO>("SELECT * FROM APPLY_CV_UPLOAD ORDER BY MaCVUpload, MaThongTinTuyenDung");
        }

        public static List<APPLY_CV_UPLOAD_DTO> LayDanhSachApply_CV_UpLoadByMaThongTinTuyenDung(int MaThongTinTuyenDung)
        {
            return DataProvider.ExecuteQuery<APPLY_CV_UPLOAD_DTO>("SELECT * FROM APPLY_CV_UPLOAD WHERE MaThongTinTuyenDung = @0 ORDER BY MaCVUpload, MaThongTinTuyenDung", MaThongTinTuyenDung);
        }

        public static List<APPLY_CV_UPLOAD_DTO> LayDanhSachApply_CV_UpLoadByMaCV(int MaCV)
        {
            return DataProvider.ExecuteQuery<APPLY_CV_UPLOAD_DTO>("SELECT * FROM APPLY_CV_UPLOAD WHERE MaCVUpload = @0 ORDER BY MaCVUpload, MaThongTinTuyenDung", MaCV);
        }

        public static List<APPLY_CV_UPLOAD_DTO> LayDanhSachApply_CV_UpLoadByDuocDuyet(int DuocDuyet)
        {
            return DataProvider.ExecuteQuery<APPLY_CV_UPLOAD_DTO>("SELECT * FROM APPLY_CV_UPLOAD WHERE DuocDuyet = @0 ORDER BY MaCVUpload, MaThongTinTuyenDung", DuocDuyet);
        }

        public static bool Update_Apply_CV_UpLoadByMa(APPLY_CV_UPLOAD_DTO Apply_CV)
        {
            // Only DuocDuyet changes. The two codes select the row, so a DTO with a pair that
            // matches no row updates nothing and returns false.
            return DataProvider.ExecuteNonQuery("UPDATE APPLY_CV_UPLOAD SET DuocDuyet = @2 WHERE MaCVUpload = @0 AND MaThongTinTuyenDung = @1", Apply_CV.MaCVUpload, Apply_CV.MaThongTinTuyenDung, Apply_CV.DuocDuyet);
        }

        public static bool DeleteApply_CVByMa(int MA_CV, int Ma_ThongTinTuyenDung)
        {
            // Deletes by the code pair and returns true when at least one row was removed.
            return DataProvider.ExecuteNonQuery("DELETE FROM APPLY_CV_UPLOAD WHERE MaCVUpload = @0 AND MaThongTinTuyenDung = @1", MA_CV, Ma_ThongTinTuyenDung);
        }
    }
}
