/*
 * Holds one row pairing the integer Ma with its text TenNgoaiNgu.
 */
namespace DTO
{
    public class NGOAI_NGU_DTO
    {
        public int Ma { get; set; }
        public string TenNgoaiNgu { get; set; }
    }
}
