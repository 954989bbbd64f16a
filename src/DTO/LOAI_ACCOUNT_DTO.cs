/*
 * Holds one row pairing the integer Ma with its text TenLoaiAccount.
 */
namespace DTO
{
    public class LOAI_ACCOUNT_DTO
    {
        public int Ma { get; set; }
        public string TenLoaiAccount { get; set; }
    }
}
