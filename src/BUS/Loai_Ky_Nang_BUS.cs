/*
 * Guards skill-type records keyed by Ma, delegating to DAO.LOAI_KY_NANG_DAO. CheckLoaiKyNangByID
 * is called once per write: a present code blocks insert, and an absent code blocks update and
 * delete, each returning false. A false result therefore does not say whether the check or the DAO
 * write failed. SelectLoaiKyNangAll returns all rows unchecked.
 */
using System.Collections.Generic;
namespace BUS
{
    public class LOAI_KY_NANG_BUS
    {
        public static bool InsertLoaiKyNang(DTO.LOAI_KY_NANG_DTO LoaiKyNang)
        {
            if (DAO.LOAI_KY_NANG_DAO.CheckLoaiKyNangByID(LoaiKyNang.Ma) == true)
            {
                return false;
            }
            else
            {
                return DAO.LOAI_KY_NANG_DAO.InsertLoaiKyNang(LoaiKyNang);
            }
        }
        public static bool UpdateLoaiKyNang(DTO.LOAI_KY_NANG_DTO LoaiKyNang)
        {
            if (DAO.LOAI_KY_NANG_DAO.CheckLoaiKyNangByID(LoaiKyNang.Ma) == true)
            {
                return DAO.LOAI_KY_NANG_DAO.UpdateLoaiKyNang(LoaiKyNang);
            }
            else
            {
                return false;
            }
        }
        public static bool DeleteLoaiKyNangByID(int ma)
        {
            if (DAO.LOAI_KY_NANG_DAO.CheckLoaiKyNangByID(ma) == true)
            {
                return DAO.LOAI_KY_NANG_DAO.DeleteLoaiKyNangByMa(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.LOAI_KY_NANG_DTO> SelectLoaiKyNangAll()
        {
            return DAO.LOAI_KY_NANG_DAO.SelectLoaiKyNangAll();
        }
    }
}
