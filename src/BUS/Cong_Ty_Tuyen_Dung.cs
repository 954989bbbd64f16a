/*
 * Gatekeeper for recruiting-company records, delegating to DAO.CONG_TY_TUYEN_DUNG_DAO after
 * existence checks on three keys: company code, account code and employer-type code. Lookups by
 * any of these keys return null when the matching check is false. Both writes demand that the
 * account code and the employer-type code already occur in company data. They differ only in the
 * company-code check: insert needs it absent, update needs it present.
 */
using System.Collections.Generic;
namespace BUS
{
    public class CONG_TY_TUYEN_DUNG_BUS
    {
        public static List<DTO.CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCty()
        {
            return DAO.CONG_TY_TUYEN_DUNG_DAO.LayDanhSachCty();
        }
        public static List<DTO.CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCtyByMaCty(int Ma_Cty)
        {
            if (DAO.CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaCty(Ma_Cty) == true)
            {
                return DAO.CONG_TY_TUYEN_DUNG_DAO.LayDanhSachCtyByMaCty(Ma_Cty);
            }
            else
            {
                return null;
            }
        }
        public static List<DTO.CONG_TY_TUYEN_DUNG_DTO> LayDanhSachCtyByMaAcc(int Ma_Accout)
        {
            if (DAO.CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaAcc(Ma_Accout) == true)
            {
                return DAO.CONG_TY_TUYEN_DUNG_DAO.LayDanhSachCtyByMaAcc(Ma_Accout);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns company rows (CONG_TY_TUYEN_DUNG_DTO) filtered by employer-type code, or null
        /// when none match.
        /// </summary>
        public static List<DTO.CONG_TY_TUYEN_DUNG_DTO> LayDanhSachAccountByMa_NhaTuyenDung(int Ma_NhaTuyenDung)
        {
            if (DAO.CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMa_NhaTuyenDung(Ma_NhaTuyenDung) == true)
            {
                return DAO.CONG_TY_TUYEN_DUNG_DAO.LayDanhSachCtyByMa_NhaTuyenDung(Ma_NhaTuyenDung);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The three checks are joined with &amp;&amp;, so evaluation stops at the first failure;
        /// for example, an existing Macongty returns false without querying the account or type
        /// checks.
        /// </summary>
        public static bool InsertAccount(DTO.CONG_TY_TUYEN_DUNG_DTO Cty)
        {
            if (DAO.CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaCty(Cty.Macongty) == false
                && DAO.CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaAcc(Cty.Maaccount) == true
                && DAO.CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMa_NhaTuyenDung(Cty.Maloainhatuyendung) == true)
            {
                return DAO.CONG_TY_TUYEN_DUNG_DAO.InsertAccount(Cty);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The checks run in the same order as in InsertAccount; only the first condition is
        /// inverted.
        /// </summary>
        public static bool UpdateCty(DTO.CONG_TY_TUYEN_DUNG_DTO Cty)
        {
            if (DAO.CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaCty(Cty.Macongty) == true
                && DAO.CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMaAcc(Cty.Maaccount) == true
                && DAO.CONG_TY_TUYEN_DUNG_DAO.CheckCtyByMa_NhaTuyenDung(Cty.Maloainhatuyendung) == true)
            {
                return DAO.CONG_TY_TUYEN_DUNG_DAO.UpdateCty(Cty);
            }
            else
            {
                return false;
            }
        }
    }
}
