/*
 * Keeps CV_UPLOAD rows, each a code Ma with a DuongDan string, through a check, insert, update,
 * delete and a full list sorted by Ma.
 */
using System.Collections.Generic;
using DTO;

namespace DAO
{
    public class CV_UPLOAD_DAO
    {
        public static bool CheckCV_UploadByID(int ma)
        {
            return DataProvider.ExecuteExists("SELECT 1 FROM CV_UPLOAD WHERE Ma = @0", ma);
        }

        public static bool InsertCV_Upload(CV_UPLOAD_DTO CV_Upload)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO CV_UPLOAD VALUES (@0, @1)", CV_Upload.Ma, CV_Upload.DuongDan);
        }

        public static bool UpdateCV_Upload(CV_UPLOAD_DTO CV_Upload)
        {
            // Only DuongDan is replaced; returns false if no row has this Ma.
            return DataProvider.ExecuteNonQuery("UPDATE CV_UPLOAD SET DuongDan = @1 WHERE Ma = @0", CV_Upload.Ma, CV_Upload.DuongDan);
        }

        public static bool DeleteCV_UploadByMa(int ma)
        {
            // True when a row with this Ma was removed.
            return DataProvider.ExecuteNonQuery("DELETE FROM CV_UPLOAD WHERE Ma = @0", ma);
        }

        public static List<CV_UPLOAD_DTO> SelectCV_UploadAll()
        {
            return DataProvider.ExecuteQuery<CV_UPLOAD_DTO>("SELECT * FROM CV_UPLOAD ORDER BY Ma");
        }
    }
}
