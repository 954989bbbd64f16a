/*
 * Guards common foreign-language type records keyed by Ma before delegating to
 * DAO.LOAI_NGOAI_NGU_THONG_DUNG_DAO. Each write makes two DAO calls in order:
 * CheckLoaiNgoaiNguThongDungByID first, then the write only if the check allows it. Insert needs
 * the code absent, and update and delete need it present; otherwise false is returned and the DAO
 * write is never reached.
 */
using System.Collections.Generic;
namespace BUS
{
    public class LOAI_NGOAI_NGU_THONG_DUNG_BUS
    {
        public static bool InsertLoaiNgoaiNguThongDung(DTO.LOAI_NGOAI_NGU_THONG_DUNG_DTO LoaiNgoaiNguThongDung)
        {
            if (DAO.LOAI_NGOAI_NGU_THONG_DUNG_DAO.CheckLoaiNgoaiNguThongDungByID(LoaiNgoaiNguThongDung.Ma) == true)
            {
                return false;
            }
            else
            {
                return DAO.LOAI_NGOAI_NGU_THONG_DUNG_DAO.InsertLoaiNgoaiNguThongDung(LoaiNgoaiNguThongDung);
            }
        }
        public static bool UpdateLoaiNgoaiNguThongDung(DTO.LOAI_NGOAI_NGU_THONG_DUNG_DTO LoaiNgoaiNguThongDung)
        {
            if (DAO.LOAI_NGOAI_NGU_THONG_DUNG_DAO.CheckLoaiNgoaiNguThongDungByID(LoaiNgoaiNguThongDung.Ma) == true)
            {
                return DAO.LOAI_NGOAI_NGU_THONG_DUNG_DAO.UpdateLoaiNgoaiNguThongDung(LoaiNgoaiNguThongDung);
            }
            else
            {
                return false;
            }
        }
        public static bool DeleteLoaiNgoaiNguThongDungByID(int ma)
        {
            if (DAO.LOAI_NGOAI_NGU_THONG_DUNG_DAO.CheckLoaiNgoaiNguThongDungByID(ma) == true)
            {
                return DAO.LOAI_NGOAI_NGU_THONG_DUNG_DAO.DeleteLoaiNgoaiNguThongDungByMa(ma);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the DAO's list directly, with no check or filtering in this layer.
        /// </summary>
        public static List<DTO.LOAI_NGOAI_NGU_THONG_DUNG_DTO> SelectLoaiNgoaiNguThongDungAll()
        {
            return DAO.LOAI_NGOAI_NGU_THONG_DUNG_DAO.SelectLoaiNgoaiNguThongDungAll();
        }
    }
}
