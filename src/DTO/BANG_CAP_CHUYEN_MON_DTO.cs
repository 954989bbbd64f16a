/*
 * Holds one row pairing the integer Mabangcap with its text TenBangCap.
 */
namespace DTO
{
    public class BANG_CAP_CHUYEN_MON_DTO
    {
        public int Mabangcap { get; set; }
        public string TenBangCap { get; set; }
    }
}
