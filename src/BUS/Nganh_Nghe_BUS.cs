/*
 * Guards industry records (NGANH_NGHE) keyed by Ma: insert proceeds only when CheckNganhNgheByID
 * is false, and update and delete only when it is true, each returning false otherwise without a
 * DAO write. The listing method passes straight through.
 */
using System.Collections.Generic;
namespace BUS
{
    public class NGANH_NGHE_BUS
    {
        public static bool InsertNganhNghe(DTO.NGANH_NGHE_DTO NganhNghe)
        {
            if (DAO.NGANH_NGHE_DAO.CheckNganhNgheByID(NganhNghe.Ma) == true)
            {
                return false;
            }
            else
            {
                return DAO.NGANH_NGHE_DAO.InsertNganhNghe(NganhNghe);
            }
        }
        public static bool UpdateNganhNghe(DTO.NGANH_NGHE_DTO NganhNghe)
        {
            if (DAO.NGANH_NGHE_DAO.CheckNganhNgheByID(NganhNghe.Ma) == true)
            {
                return DAO.NGANH_NGHE_DAO.UpdateNganhNghe(NganhNghe);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The code is checked first, so deleting an unknown industry returns false without calling
        /// DeleteNganhNgheByMa.
        /// </summary>
        public static bool DeleteNganhNgheByID(int ma)
        {
            if (DAO.NGANH_NGHE_DAO.CheckNganhNgheByID(ma) == true)
            {
                return DAO.NGANH_NGHE_DAO.DeleteNganhNgheByMa(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.NGANH_NGHE_DTO> SelectNganhNgheAll()
        {
            return DAO.NGANH_NGHE_DAO.SelectNganhNgheAll();
        }
    }
}
