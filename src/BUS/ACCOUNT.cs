/*
 * Business-layer wrapper over ACCOUNT_DAO. Every static method forwards to the DAO, and most
 * lookups first ask the DAO whether a matching row exists. When none does, list lookups return
 * null and updates return false. PhatSinhMa builds a new Ma_Account from the IDs returned by
 * SelectID_AccountAll, and InsertAccount refuses an ID that the DAO already reports.
 */
using System.Collections.Generic;
using DTO;
using DAO;


namespace BUS
{
    public class ACCOUNT_BUS
    {
        public static List<int> SelectID_AccountAll()
        {
            return ACCOUNT_DAO.SelectID_AccountAll();
        }

        /// <summary>
        /// Returns one more than the largest ID in the list, or 1 when the list is empty. For IDs
        /// 3, 7 and 5, Max ends at 7 and the result is 8.
        /// </summary>
        public static int PhatSinhMa()
        {
            List<int> dsMA = SelectID_AccountAll();

            int Max = 0;
            foreach (int ma in dsMA)
            {
                if (Max < ma)
                    Max = ma;
            }

            Max++;

            return Max;
        }

        /// <summary>
        /// Returns false without writing when CheckAccountByMaAccout reports the Ma_Account as
        /// present, so a caller can take the ID from PhatSinhMa before inserting.
        /// </summary>
        public static bool InsertAccount(ACCOUNT_DTO acc)
        {
            if (ACCOUNT_DAO.CheckAccountByMaAccout(acc.Ma_Account) == true)
            {
                return false;
            }
            return ACCOUNT_DAO.InsertAccount(acc);
        }

        /// <summary>
        /// Updates only when the account's Username is found, so the match is by Username, not by
        /// Ma_Account.
        /// </summary>
        public static bool UpdateEmployee(ACCOUNT_DTO acc)
        {
            if (ACCOUNT_DAO.CheckAccountByUsername(acc.Username) == true)
            {
                return ACCOUNT_DAO.UpdateAccount(acc);
            }
            return false;
        }

        public static List<ACCOUNT_DTO> LayDanhSachAllAccount()
        {
            return ACCOUNT_DAO.LayDanhSachAccount();
        }

        public static List<ACCOUNT_DTO> LayDanhSachAccountByMaAccout(int Ma_Account)
        {
            if (ACCOUNT_DAO.CheckAccountByMaAccout(Ma_Account) == true)
            {
                return ACCOUNT_DAO.LayDanhSachAccountByMaAccout(Ma_Account);
            }
            return null;

        }

        public static List<ACCOUNT_DTO> LayDanhSachAccountByMa_Loai_Accout(int Ma_Loai_Accout)
        {
            if (ACCOUNT_DAO.CheckAccountByMa_Loai_Accout(Ma_Loai_Accout) == true)
            {
                return ACCOUNT_DAO.LayDanhSachAccountByMa_Loai_Accout(Ma_Loai_Accout);
            }
            return null;
        }

        public static List<ACCOUNT_DTO> LayDanhSachAccountByMa_Congty(int Ma_Congty)
        {
            if (ACCOUNT_DAO.CheckhAccountByMa_Congty(Ma_Congty) == true)
            {
                return ACCOUNT_DAO.LayDanhSachAccountByMa_Congty(Ma_Congty);
            }
            return null;
        }

        public static List<ACCOUNT_DTO> LayDanhSachAccountByUsername(string Username)
        {
            if (ACCOUNT_DAO.CheckAccountByUsername(Username) == true)
            {
                return ACCOUNT_DAO.LayDanhSachAccountByUsername(Username);
            }
            return null;
        }
        /// <summary>
        /// Passes the DAO's integer result through unchanged.
        /// </summary>
        public static int CheckUserLogin(string username, string password)
        {
            return ACCOUNT_DAO.CheckUserLogin(username, password);
        }
    }
}
