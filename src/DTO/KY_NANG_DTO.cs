/*
 * Plain property bag pairing an int Ma with a TenKyNang string.
 */
namespace DTO
{
    public class KY_NANG_DTO
    {
        public int Ma { get; set; }
        public string TenKyNang { get; set; }
    }
}
