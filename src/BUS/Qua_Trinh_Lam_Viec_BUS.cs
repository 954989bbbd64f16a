/*
 * Guards work-history records keyed by MaQuaTrinh, delegating to DAO.QUA_TRINH_LAM_VIEC_DAO.
 * Writes call CheckQuaTrinhLamViecByID first: insert needs the code absent, update and delete need
 * it present, and otherwise false is returned with no DAO write. Reading all records skips the
 * check.
 */
using System.Collections.Generic;
namespace BUS
{
    public class QUA_TRINH_LAM_VIEC_BUS
    {
        /// <summary>
        /// Only MaQuaTrinh is tested, so two entries with different codes are both accepted even if
        /// their other fields match.
        /// </summary>
        public static bool InsertQuaTrinhLamViec(DTO.QUA_TRINH_LAM_VIEC_DTO QuaTrinhLamViec)
        {
            if (DAO.QUA_TRINH_LAM_VIEC_DAO.CheckQuaTrinhLamViecByID(QuaTrinhLamViec.MaQuaTrinh) == true)
            {
                return false;
            }
            else
            {
                return DAO.QUA_TRINH_LAM_VIEC_DAO.InsertQuaTrinhLamViec(QuaTrinhLamViec);
            }
        }
        public static bool UpdateQuaTrinhLamViec(DTO.QUA_TRINH_LAM_VIEC_DTO QuaTrinhLamViec)
        {
            if (DAO.QUA_TRINH_LAM_VIEC_DAO.CheckQuaTrinhLamViecByID(QuaTrinhLamViec.MaQuaTrinh) == true)
            {
                return DAO.QUA_TRINH_LAM_VIEC_DAO.UpdateQuaTrinhLamViec(QuaTrinhLamViec);
            }
            else
            {
                return false;
            }
        }
        public static bool DeleteQuaTrinhLamViecByID(int ma)
        {
            if (DAO.QUA_TRINH_LAM_VIEC_DAO.CheckQuaTrinhLamViecByID(ma) == true)
            {
                return DAO.QUA_TRINH_LAM_VIEC_DAO.DeleteQuaTrinhLamViecByID(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.QUA_TRINH_LAM_VIEC_DTO> SelectQuaTrinhLamViecAll()
        {
            return DAO.QUA_TRINH_LAM_VIEC_DAO.SelectQuaTrinhLamViecAll();
        }
    }
}
