/*
 * Business-layer rules for CO_CAC_QUYEN_DAO rows, each pairing a Maquyen with a MaLoaiAcc.
 * Inserting a pair that is already stored returns false. Lookups by either column return null when
 * the DAO's check finds no row.
 */
using System.Collections.Generic;
using DTO;
using DAO;
namespace BUS
{
    public class CO_CAC_QUYEN_BUS
    {
        public static bool Insert_Quyen(CO_CAC_QUYEN_DTO Quyen)
        {
            if(CO_CAC_QUYEN_DAO.LayDanhSach_Cap_BacByMa(Quyen.Maquyen).Exists(q => q.MaLoaiAcc == Quyen.MaLoaiAcc))
            {
                return false;
            }
            return CO_CAC_QUYEN_DAO.Insert_Quyen(Quyen);
        }
        public static List<CO_CAC_QUYEN_DTO> DanhSach_Quyen()
        {

            return CO_CAC_QUYEN_DAO.DanhSach_Quyen();
        }
        public static List<CO_CAC_QUYEN_DTO> LayDanhSach_Cap_BacByMa(int Ma)
        {
            if (CO_CAC_QUYEN_DAO.Check_Cap_BacByMa(Ma))
            {
                return CO_CAC_QUYEN_DAO.LayDanhSach_Cap_BacByMa(Ma);
            }
            return null;
        }
        public static List<CO_CAC_QUYEN_DTO> LayDanhSach_Cap_BacByMaLoaiAcc(int MaLoaiAcc)
        {
            if (CO_CAC_QUYEN_DAO.Check_Cap_BacByMaLoaiAcc(MaLoaiAcc))
            {
                return CO_CAC_QUYEN_DAO.LayDanhSach_Cap_BacByMaLoaiAcc(MaLoaiAcc);
            }
            return null;
        }
        /// <summary>
        /// Only Ma is checked, and then the DAO deletes by both Ma and MaLoaiAcc. If no row has
        /// this Ma, false is returned without calling the delete.
        /// </summary>
        public static bool Delete_Cap_Bac(int Ma, int MaLoaiAcc)
        {
            if(CO_CAC_QUYEN_DAO.Check_Cap_BacByMa(Ma))
            {
                return CO_CAC_QUYEN_DAO.Delete_Cap_Bac(Ma, MaLoaiAcc);
            }
            return false;

        }
    }

}
