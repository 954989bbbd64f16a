/*
 * Guards create, update and delete of uploaded CVs keyed by Ma: InsertCV_Upload runs only when
 * CheckCV_UploadByID finds no row with that code, and UpdateCV_Upload and DeleteCV_UploadByID run
 * only when it finds one. Each returns false without calling the DAO otherwise. SelectCV_UploadAll
 * passes through unchecked.
 */
using System.Collections.Generic;
namespace BUS
{
    public class CV_UPLOAD_BUS
    {
        public static bool InsertCV_Upload(DTO.CV_UPLOAD_DTO CV_Upload)
        {
            if (DAO.CV_UPLOAD_DAO.CheckCV_UploadByID(CV_Upload.Ma) == true)
            {
                return false;
            }
            else
            {
                return DAO.CV_UPLOAD_DAO.InsertCV_Upload(CV_Upload);
            }
        }
        public static bool UpdateCV_Upload(DTO.CV_UPLOAD_DTO CV_Upload)
        {
            if (DAO.CV_UPLOAD_DAO.CheckCV_UploadByID(CV_Upload.Ma) == true)
            {
                return DAO.CV_UPLOAD_DAO.UpdateCV_Upload(CV_Upload);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The same code ma feeds both the existence check and DeleteCV_UploadByMa.
        /// </summary>
        public static bool DeleteCV_UploadByID(int ma)
        {
            if (DAO.CV_UPLOAD_DAO.CheckCV_UploadByID(ma) == true)
            {
                return DAO.CV_UPLOAD_DAO.DeleteCV_UploadByMa(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.CV_UPLOAD_DTO> SelectCV_UploadAll()
        {
            return DAO.CV_UPLOAD_DAO.SelectCV_UploadAll();
        }
    }
}
