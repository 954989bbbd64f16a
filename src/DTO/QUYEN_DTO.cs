/*
 * Holds one row pairing the integer MaQuyen with its text TenQuyen.
 */
namespace DTO
{
    public class QUYEN_DTO
    {
        public int MaQuyen { get; set; }
        public string TenQuyen { get; set; }
    }
}
