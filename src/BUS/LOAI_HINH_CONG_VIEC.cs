/*
 * Business-layer guard for LOAI_HINH_CONG_VIEC_DAO records keyed by Ma. Every write first calls
 * CheckLoaiHinhCongViecByID, inserting only a new key and updating or deleting only a known one,
 * and returns false otherwise.
 */
using System.Collections.Generic;
using DTO;
using DAO;


namespace BUS
{
    public class LOAI_HINH_CONG_VIEC_BUS
    {
       

        public static bool InsertLoaiHinhCongViec(LOAI_HINH_CONG_VIEC_DTO LoaiHinhCongViec)
        {

            if (LOAI_HINH_CONG_VIEC_DAO.CheckLoaiHinhCongViecByID(LoaiHinhCongViec.Ma) == true)
            {
                return false;
            }
            return LOAI_HINH_CONG_VIEC_DAO.InsertLoaiHinhCongViec(LoaiHinhCongViec);
        }
        public static bool UpdateLoaiHinhCongViec(LOAI_HINH_CONG_VIEC_DTO LoaiHinhCongViec)
        {
            if (LOAI_HINH_CONG_VIEC_DAO.CheckLoaiHinhCongViecByID(LoaiHinhCongViec.Ma) == true)
            {
                return LOAI_HINH_CONG_VIEC_DAO.UpdateLoaiHinhCongViec(LoaiHinhCongViec);
            }
            return false;
        }
        /// <summary>
        /// Passes the checked key to DeleteLoaiHinhCongViecByMa and returns its result. An unknown
        /// key returns false with no DAO write.
        /// </summary>
        public static bool DeleteLoaiHinhCongViecByID( int ma)
        {
            if(LOAI_HINH_CONG_VIEC_DAO.CheckLoaiHinhCongViecByID(ma) == true)
            {
                return LOAI_HINH_CONG_VIEC_DAO.DeleteLoaiHinhCongViecByMa(ma);
            }
            return false;
        }
        public static List<LOAI_HINH_CONG_VIEC_DTO> SelectLoaiHinhCongViecAll()
        {
            return LOAI_HINH_CONG_VIEC_DAO.SelectLoaiHinhCongViecAll();
        }
    }
}
