/*
 * Business-layer gate for application records that link a CV (MaCV) to a recruitment posting
 * (MaThongTinTuyenDung), delegating to DAO.APPLY_CV_DAO. The filtered reads first call a DAO
 * existence check for their key and return null, not an empty list, when it fails, so callers must
 * test for null. Writes return false without reaching the DAO when their check fails.
 * LayDanhSachApply_CV returns the full list with no check.
 */
using System.Collections.Generic;
namespace BUS
{
    public class APPLY_CV_BUS
    {
        /// <summary>
        /// Rejects a second application by the same CV to the same posting: it fetches every
        /// application of Apply_CV.MaCV and returns false if any already carries this
        /// MaThongTinTuyenDung. For example, if CV 4 has already applied to posting 9, the pair (4,
        /// 9) is blocked but (4, 10) is inserted.
        /// </summary>
        public static bool Insert_Apply_CV(DTO.APPLY_CV_DTO Apply_CV)
        {
            if (DAO.APPLY_CV_DAO.LayDanhSachApply_CVByMaCV(Apply_CV.MaCV).Exists(a => a.MaThongTinTuyenDung == Apply_CV.MaThongTinTuyenDung))
            {
                return false;
            }
            else
            {
                return DAO.APPLY_CV_DAO.Insert_Apply_CV(Apply_CV);
            }
        }
        public static List<DTO.APPLY_CV_DTO> LayDanhSachApply_CV()
        {
            return DAO.APPLY_CV_DAO.LayDanhSachApply_CV();
        }
        public static List<DTO.APPLY_CV_DTO> LayDanhSachApply_CVByMaThongTinTuyenDung(int MaThongTinTuyenDung)
        {
            if (DAO.APPLY_CV_DAO.CheckApply_CVByMaThongTinTuyenDung(MaThongTinTuyenDung) == true)
            {
                return DAO.APPLY_CV_DAO.LayDanhSachApply_CVByMaThongTinTuyenDung(MaThongTinTuyenDung);
            }
            else
            {
                return null;
            }
        }
        public static List<DTO.APPLY_CV_DTO> LayDanhSachApply_CVByMaCV(int MaCV)
        {
            if (DAO.APPLY_CV_DAO.CheckApply_CVByMaCV(MaCV) == true)
            {
                return DAO.APPLY_CV_DAO.LayDanhSachApply_CVByMaCV(MaCV);
            }
            else
            {
                return null;
            }
        }
        public static List<DTO.APPLY_CV_DTO> LayDanhSachApply_CVByDuocDuyet(int DuocDuyet)
        {
            if (DAO.APPLY_CV_DAO.CheckApply_CVByDuocDuyet(DuocDuyet) == true)
            {
                return DAO.APPLY_CV_DAO.LayDanhSachApply_CVByDuocDuyet(DuocDuyet);
            }
            else
            {
                return null;
            }
        }
        public static List<DTO.APPLY_CV_DTO> LayDanhSachApply_CVByViTriMongMuon(string ViTriMongMuon)
        {
            if (DAO.APPLY_CV_DAO.CheckApply_CVByViTriMongMuon(ViTriMongMuon) == true)
            {
                return DAO.APPLY_CV_DAO.LayDanhSachApply_CVByViTriMongMuon(ViTriMongMuon);
            }
            else
            {
                return null;
            }
        }
        public static List<DTO.APPLY_CV_DTO> LayDanhSachApply_CVByMucLuongMongMuon(string MucLuongMongMuon)
        {
            if (DAO.APPLY_CV_DAO.CheckApply_CVByMucLuongMongMuon(MucLuongMongMuon) == true)
            {
                return DAO.APPLY_CV_DAO.LayDanhSachApply_CVByMucLuongMongMuon(MucLuongMongMuon);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Proceeds only when at least one application exists for Apply_CV.MaCV; the check looks at
        /// the CV code alone, not the posting code.
        /// </summary>
        public static bool Update_Apply_CVByMa(DTO.APPLY_CV_DTO Apply_CV)
        {
            if (DAO.APPLY_CV_DAO.CheckApply_CVByMaCV(Apply_CV.MaCV) == true)
            {
                return DAO.APPLY_CV_DAO.Update_Apply_CVByMa(Apply_CV);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The existence check uses MA_CV only; both codes are then handed to the DAO delete.
        /// </summary>
        public static bool DeleteApply_CVByMa(int MA_CV, int Ma_Thongtintuyendung)
        {
            if (DAO.APPLY_CV_DAO.CheckApply_CVByMaCV(MA_CV) == true)
            {
                return DAO.APPLY_CV_DAO.DeleteApply_CVByMa(MA_CV, Ma_Thongtintuyendung);
            }
            else
            {
                return false;
            }
        }
    }
}
