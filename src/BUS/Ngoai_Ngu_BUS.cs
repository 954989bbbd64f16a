/*
 * Guards foreign-language records keyed by Ma, delegating to DAO.NGOAI_NGU_DAO after
 * CheckNgoaiNguByID: a present code blocks insert, an absent code blocks update and delete, and
 * each blocked call returns false. SelectNgoaiNguAll returns every row without a check.
 */
using System.Collections.Generic;
namespace BUS
{
    public class NGOAI_NGU_BUS
    {
        public static bool InsertNgoaiNgu(DTO.NGOAI_NGU_DTO NgoaiNgu)
        {
            if (DAO.NGOAI_NGU_DAO.CheckNgoaiNguByID(NgoaiNgu.Ma) == true)
            {
                return false;
            }
            else
            {
                return DAO.NGOAI_NGU_DAO.InsertNgoaiNgu(NgoaiNgu);
            }
        }
        /// <summary>
        /// Update never creates a row: an unknown Ma returns false instead of falling through to
        /// insert.
        /// </summary>
        public static bool UpdateNgoaiNgu(DTO.NGOAI_NGU_DTO NgoaiNgu)
        {
            if (DAO.NGOAI_NGU_DAO.CheckNgoaiNguByID(NgoaiNgu.Ma) == true)
            {
                return DAO.NGOAI_NGU_DAO.UpdateNgoaiNgu(NgoaiNgu);
            }
            else
            {
                return false;
            }
        }
        public static bool DeleteNgoaiNguByID(int ma)
        {
            if (DAO.NGOAI_NGU_DAO.CheckNgoaiNguByID(ma) == true)
            {
                return DAO.NGOAI_NGU_DAO.DeleteNgoaiNguByMa(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.NGOAI_NGU_DTO> SelectNgoaiNguAll()
        {
            return DAO.NGOAI_NGU_DAO.SelectNgoaiNguAll();
        }
    }
}
