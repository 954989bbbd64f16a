/*
 * Holds one row pairing the integer MaQuaTrinh with its text MoTa.
 */
namespace DTO
{
    public class QUA_TRINH_LAM_VIEC_DTO
    {
        public int MaQuaTrinh { get; set; }
        public string MoTa { get; set; }
    }
}
