/*
 * Business-layer guard for BANG_CAP_CHUYEN_MON_DAO records keyed by Mabangcap. Insert is refused
 * when the key is already found, while update, delete and key lookup run only when it is. The name
 * lookup is guarded by CheckSachBang_CapByTenBangCap, and the list of all records passes straight
 * through.
 */
using System.Collections.Generic;
using DTO;
using DAO;
namespace BUS
{
    public class BANG_CAP_CHUYEN_MON_BUS
    {
        public static bool Insert_Bang_Cap(BANG_CAP_CHUYEN_MON_DTO BangCap)
        {
            if(BANG_CAP_CHUYEN_MON_DAO.CheckhBang_CapByMa(BangCap.Mabangcap) == true)
            {
                return false;
            }
            return BANG_CAP_CHUYEN_MON_DAO.Insert_Bang_Cap(BangCap);
        }

        public static List<BANG_CAP_CHUYEN_MON_DTO> DanhSachBang_Cap()
        {
            return BANG_CAP_CHUYEN_MON_DAO.DanhSachBang_Cap();
        }
        public static List<BANG_CAP_CHUYEN_MON_DTO> LayDanhSachBang_CapByMa(int Ma)
        {
           if(BANG_CAP_CHUYEN_MON_DAO.CheckhBang_CapByMa(Ma) == true)
            {
                return BANG_CAP_CHUYEN_MON_DAO.LayDanhSachBang_CapByMa(Ma);
            }
            return null;
        }
        /// <summary>
        /// Returns null, not an empty list, when the DAO finds no record with this name, so callers
        /// must test for null before iterating.
        /// </summary>
        public static List<BANG_CAP_CHUYEN_MON_DTO> LayDanhSachBang_CapByTenBangCap(string TenBangCap)
        {
            if(BANG_CAP_CHUYEN_MON_DAO.CheckSachBang_CapByTenBangCap(TenBangCap) == true)
            {
                return BANG_CAP_CHUYEN_MON_DAO.LayDanhSachBang_CapByTenBangCap(TenBangCap);
            }
            return null;
        }
        /// <summary>
        /// Forwards the whole degree DTO to the DAO method of the same name, but only once its
        /// Mabangcap is found.
        /// </summary>
        public static bool Update_Bai_PostByMa(BANG_CAP_CHUYEN_MON_DTO BangCap)
        {
            if(BANG_CAP_CHUYEN_MON_DAO.CheckhBang_CapByMa(BangCap.Mabangcap)==true)
            {
                return BANG_CAP_CHUYEN_MON_DAO.Update_Bai_PostByMa(BangCap);
            }
            return false;
        }
        public static bool Delete_Bai_PostByMa(int Ma)
        {
           if(BANG_CAP_CHUYEN_MON_DAO.CheckhBang_CapByMa(Ma)==true)
            {
                return BANG_CAP_CHUYEN_MON_DAO.Delete_Bai_PostByMa(Ma);
            }
            return false;
        }

    }

}
