/*
 * Guards skill records (KY_NANG) keyed by Ma: insert requires CheckKyNangByID to be false, update
 * and delete require it to be true, and a failed check returns false without a DAO write.
 * SelectKyNangAll lists all rows with no check.
 */
using System.Collections.Generic;
namespace BUS
{
    public class KY_NANG_BUS
    {
        public static bool InsertKyNang(DTO.KY_NANG_DTO KyNang)
        {
            if (DAO.KY_NANG_DAO.CheckKyNangByID(KyNang.Ma) == true)
            {
                return false;
            }
            else
            {
                return DAO.KY_NANG_DAO.InsertKyNang(KyNang);
            }
        }
        public static bool UpdateKyNang(DTO.KY_NANG_DTO KyNang)
        {
            if (DAO.KY_NANG_DAO.CheckKyNangByID(KyNang.Ma) == true)
            {
                return DAO.KY_NANG_DAO.UpdateKyNang(KyNang);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// ma is passed unchanged to both the check and DeleteKyNangByMa.
        /// </summary>
        public static bool DeleteKyNangByID(int ma)
        {
            if (DAO.KY_NANG_DAO.CheckKyNangByID(ma) == true)
            {
                return DAO.KY_NANG_DAO.DeleteKyNangByMa(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.KY_NANG_DTO> SelectKyNangAll()
        {
            return DAO.KY_NANG_DAO.SelectKyNangAll();
        }
    }
}
