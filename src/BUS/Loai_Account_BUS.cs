/*
 * Guards account-type records keyed by Ma before delegating to DAO.LOAI_ACCOUNT_DAO. Insert goes
 * ahead only when CheckLoaiAccountByID reports the code absent, and update and delete only when it
 * reports it present. A blocked write returns false, so false can mean either a failed check or a
 * failed DAO call. The full list is fetched with no check.
 */
using System.Collections.Generic;
namespace BUS
{
    public class LOAI_ACCOUNT_BUS
    {
        public static bool InsertLoaiAccount(DTO.LOAI_ACCOUNT_DTO LoaiAccount)
        {
            if (DAO.LOAI_ACCOUNT_DAO.CheckLoaiAccountByID(LoaiAccount.Ma) == true)
            {
                return false;
            }
            else
            {
                return DAO.LOAI_ACCOUNT_DAO.InsertLoaiAccount(LoaiAccount);
            }
        }
        public static bool UpdateLoaiAccount(DTO.LOAI_ACCOUNT_DTO LoaiAccount)
        {
            if (DAO.LOAI_ACCOUNT_DAO.CheckLoaiAccountByID(LoaiAccount.Ma) == true)
            {
                return DAO.LOAI_ACCOUNT_DAO.UpdateLoaiAccount(LoaiAccount);
            }
            else
            {
                return false;
            }
        }
        public static bool DeleteLoaiAccountByID(int ma)
        {
            if (DAO.LOAI_ACCOUNT_DAO.CheckLoaiAccountByID(ma) == true)
            {
                return DAO.LOAI_ACCOUNT_DAO.DeleteLoaiAccountByMa(ma);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.LOAI_ACCOUNT_DTO> SelectLoaiAccountAll()
        {
            return DAO.LOAI_ACCOUNT_DAO.SelectLoaiAccountAll();
        }
    }
}
