/*
 * Business layer for recruitment postings keyed by MaThongTinTuyenDung. Insert, update and delete
 * call CheckThongTinTuyenDungByID first (code absent for insert, present for update and delete)
 * and return false when it blocks. The filtered reads by industry, salary range, city and rank
 * pass their arguments straight to DAO.THONG_TIN_TUYEN_DUNG_DAO with no existence check. Unlike
 * the filtered reads of APPLY_CV_BUS, BAI_POST_BUS, CAP_BAC_BUS and CONG_TY_TUYEN_DUNG_BUS, they
 * do not turn a missing match into null here.
 */
using System.Collections.Generic;
namespace BUS
{
    public class THONG_TIN_TUYEN_DUNG_BUS
    {
        /// <summary>
        /// A posting whose code is already stored is refused with false before the DAO insert runs.
        /// </summary>
        public static bool InsertThongTinTuyenDung(DTO.THONG_TIN_TUYEN_DUNG_DTO ThongTinTuyenDung)
        {
            if (DAO.THONG_TIN_TUYEN_DUNG_DAO.CheckThongTinTuyenDungByID(ThongTinTuyenDung.MaThongTinTuyenDung) == true)
            {
                return false;
            }
            else
            {
                return DAO.THONG_TIN_TUYEN_DUNG_DAO.InsertThongTinTuyenDung(ThongTinTuyenDung);
            }
        }
        public static bool UpdateThongTinTuyenDung(DTO.THONG_TIN_TUYEN_DUNG_DTO ThongTinTuyenDung)
        {
            if (DAO.THONG_TIN_TUYEN_DUNG_DAO.CheckThongTinTuyenDungByID(ThongTinTuyenDung.MaThongTinTuyenDung) == true)
            {
                return DAO.THONG_TIN_TUYEN_DUNG_DAO.UpdateThongTinTuyenDung(ThongTinTuyenDung);
            }
            else
            {
                return false;
            }
        }
        public static bool DeleteThongTinTuyenDungByID(int ma)
        {
            if (DAO.THONG_TIN_TUYEN_DUNG_DAO.CheckThongTinTuyenDungByID(ma) == true)
            {
                return DAO.THONG_TIN_TUYEN_DUNG_DAO.DeleteThongTinTuyenDungByID(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.THONG_TIN_TUYEN_DUNG_DTO> SelectThongTinTuyenDungAll()
        {
            return DAO.THONG_TIN_TUYEN_DUNG_DAO.SelectThongTinTuyenDungAll();
        }
        public static List<DTO.THONG_TIN_TUYEN_DUNG_DTO> SelectThongTinTuyenDungByNganhNghe(int maNganhNghe)
        {
            return DAO.THONG_TIN_TUYEN_DUNG_DAO.SelectThongTinTuyenDungByNganhNghe(maNganhNghe);
        }
        /// <summary>
        /// minLuong and maxLuong go to the DAO unchanged and in this order, with no validation of
        /// the range in this layer.
        /// </summary>
        public static List<DTO.THONG_TIN_TUYEN_DUNG_DTO> SelectThongTinTuyenDungByLuong(int minLuong, int maxLuong)
        {
            return DAO.THONG_TIN_TUYEN_DUNG_DAO.SelectThongTinTuyenDungByLuong(minLuong,maxLuong);
        }
        public static List<DTO.THONG_TIN_TUYEN_DUNG_DTO> SelectThongTinTuyenDungByThanhPho(int maThanhPho)
        {
            return DAO.THONG_TIN_TUYEN_DUNG_DAO.SelectThongTinTuyenDungByThanhPho(maThanhPho);
        }
        public static List<DTO.THONG_TIN_TUYEN_DUNG_DTO> SelectThongTinTuyenDungByCapBac(int maCapBac)
        {
            return DAO.THONG_TIN_TUYEN_DUNG_DAO.SelectThongTinTuyenDungByCapBac(maCapBac);
        }
    }
}
