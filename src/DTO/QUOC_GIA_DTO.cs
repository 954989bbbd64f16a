/*
 * Holds one row pairing the integer MaQuocGia with its TenQuocGia.
 */
namespace DTO
{
    public class QUOC_GIA_DTO
    {
        public int MaQuocGia { get; set; }
        public string TenQuocGia { get; set; }
    }
}
