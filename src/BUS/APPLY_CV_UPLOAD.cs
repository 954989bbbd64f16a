/*
 * Business-layer checks around APPLY_CV_UPLOAD_DAO, whose rows pair a MaCVUpload with a
 * MaThongTinTuyenDung. A read by one column first asks the DAO whether any row matches and returns
 * null when none does, while updates and deletes return false. Insert rejects a pair that is
 * already stored. Update and delete check only that the CV key has some row.
 */
using System.Collections.Generic;
using DTO;
using DAO;

namespace BUS
{
    public class APPLY_CV_UPLOAD_BUS
    {
        /// <summary>
        /// Fetches every row for this MaCVUpload and rejects the insert if one already carries the
        /// same MaThongTinTuyenDung. For example, with rows (4, 10) and (4, 12), inserting (4, 12)
        /// returns false and inserting (4, 15) goes to the DAO.
        /// </summary>
        public static bool Insert_Apply_CV_UpLoad(APPLY_CV_UPLOAD_DTO Apply_CV_UpLoad)
        {
            if(APPLY_CV_UPLOAD_DAO.LayDanhSachApply_CV_UpLoadByMaCV(Apply_CV_UpLoad.MaCVUpload).Exists(a => a.MaThongTinTuyenDung == Apply_CV_UpLoad.MaThongTinTuyenDung))
            {
                return false ;
            }
            return APPLY_CV_UPLOAD_DAO.Insert_Apply_CV_UpLoad(Apply_CV_UpLoad);
        }

        public static List<APPLY_CV_UPLOAD_DTO> LayDanhSachApply_CV_UpLoad()
        {
            return APPLY_CV_UPLOAD_DAO.LayDanhSachApply_CV_UpLoad();
        }
        public static List<APPLY_CV_UPLOAD_DTO> LayDanhSachApply_CV_UpLoadByMaThongTinTuyenDung(int MaThongTinTuyenDung)
        {
            if(APPLY_CV_UPLOAD_DAO.CheckApply_CV_UpLoadByMaThongTinTuyenDung(MaThongTinTuyenDung)==true)
            {
                return APPLY_CV_UPLOAD_DAO.LayDanhSachApply_CV_UpLoadByMaThongTinTuyenDung(MaThongTinTuyenDung);
            }
            return null;
        }
        public static List<APPLY_CV_UPLOAD_DTO> LayDanhSachApply_CV_UpLoadByMaCV(int MaCV)
        {
            if(APPLY_CV_UPLOAD_DAO.CheckApply_CV_UpLoadByMaCV(MaCV) == true)
            {
                return APPLY_CV_UPLOAD_DAO.LayDanhSachApply_CV_UpLoadByMaCV(MaCV);
            }
            return null;
        }
        public static List<APPLY_CV_UPLOAD_DTO> LayDanhSachApply_CV_UpLoadByDuocDuyet(int DuocDuyet)
        {
            if(APPLY_CV_UPLOAD_DAO.CheckApply_CV_UpLoadByDuocDuyet(DuocDuyet) == true)
            {
                return APPLY_CV_UPLOAD_DAO.LayDanhSachApply_CV_UpLoadByDuocDuyet(DuocDuyet);
            }
            return null;
        }
        public static bool Update_Apply_CV_UpLoadByMa(APPLY_CV_UPLOAD_DTO Apply_CV)
        {
           if(APPLY_CV_UPLOAD_DAO.CheckApply_CV_UpLoadByMaCV(Apply_CV.MaCVUpload))
            {
                return APPLY_CV_UPLOAD_DAO.Update_Apply_CV_UpLoadByMa(Apply_CV);

            }
            return false;
        }
        /// <summary>
        /// The existence check uses only MA_CV, so the DAO delete still runs when that CV has rows
        /// only for other Ma_ThongTinTuyenDung values. The DAO's boolean result is returned as is.
        /// </summary>
        public static bool DeleteApply_CVByMa(int MA_CV, int Ma_ThongTinTuyenDung)
        {
            if(APPLY_CV_UPLOAD_DAO.CheckApply_CV_UpLoadByMaCV(MA_CV))
            {
                return APPLY_CV_UPLOAD_DAO.DeleteApply_CVByMa( MA_CV,  Ma_ThongTinTuyenDung);
            }
            return false;
        }

    }

}
