/*
 * Carries one account row: its code, login name, password, account type and company.
 */
namespace DTO
{
    public class ACCOUNT_DTO
    {
        public int Ma_Account { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int Ma_Loai_Account { get; set; }
        public int Ma_Congty { get; set; }
    }
}
