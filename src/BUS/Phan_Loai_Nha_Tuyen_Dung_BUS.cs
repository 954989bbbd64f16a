/*
 * Guards employer-type records, keyed by MaLoaiNhaTuyenDung, before delegating to
 * DAO.PHAN_LOAI_NHA_TUYEN_DUNG_DAO. CheckPhanLoaiNhaTuyenDungByID drives every write: insert
 * continues only when the code is absent, and update and delete only when it is present. Any other
 * case returns false without a DAO write. SelectPhanLoaiNhaTuyenDungAll returns the full list
 * unchecked.
 */
using System.Collections.Generic;

namespace BUS
{
    public class PHAN_LOAI_NHA_TUYEN_DUNG_BUS
    {
        public static bool InsertPhanLoaiNhaTuyenDung(DTO.PHAN_LOAI_NHA_TUYEN_DUNG_DTO PhanLoaiNhaTuyenDung)
        {
            if (DAO.PHAN_LOAI_NHA_TUYEN_DUNG_DAO.CheckPhanLoaiNhaTuyenDungByID(PhanLoaiNhaTuyenDung.MaLoaiNhaTuyenDung) == true)
            {
                return false;
            }
            else
            {
                return DAO.PHAN_LOAI_NHA_TUYEN_DUNG_DAO.InsertPhanLoaiNhaTuyenDung(PhanLoaiNhaTuyenDung);
            }
        }
        public static bool UpdatePhanLoaiNhaTuyenDung(DTO.PHAN_LOAI_NHA_TUYEN_DUNG_DTO PhanLoaiNhaTuyenDung)
        {
            if (DAO.PHAN_LOAI_NHA_TUYEN_DUNG_DAO.CheckPhanLoaiNhaTuyenDungByID(PhanLoaiNhaTuyenDung.MaLoaiNhaTuyenDung) == true)
            {
                return DAO.PHAN_LOAI_NHA_TUYEN_DUNG_DAO.UpdatePhanLoaiNhaTuyenDung(PhanLoaiNhaTuyenDung);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// ma is the MaLoaiNhaTuyenDung value, used for both the check and the delete.
        /// </summary>
        public static bool DeletePhanLoaiNhaTuyenDungByID(int ma)
        {
            if (DAO.PHAN_LOAI_NHA_TUYEN_DUNG_DAO.CheckPhanLoaiNhaTuyenDungByID(ma) == true)
            {
                return DAO.PHAN_LOAI_NHA_TUYEN_DUNG_DAO.DeletePhanLoaiNhaTuyenDungByID(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.PHAN_LOAI_NHA_TUYEN_DUNG_DTO> SelectPhanLoaiNhaTuyenDungAll()
        {
            return DAO.PHAN_LOAI_NHA_TUYEN_DUNG_DAO.SelectPhanLoaiNhaTuyenDungAll();
        }

    }
}
