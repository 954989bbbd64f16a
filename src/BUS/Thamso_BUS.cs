/*
 * Guards parameter records keyed by MaThamSo: insert runs only when CheckThamSoByID finds the code
 * absent and update only when it finds it present, both returning false otherwise. No delete
 * method is offered, so parameters can be added and changed but not removed through this class.
 */
using System.Collections.Generic;
namespace BUS
{
    public class THAMSO_BUS
    {
        public static bool InsertThamSo(DTO.THAMSO_DTO ThamSo)
        {
            if (DAO.THAMSO_DAO.CheckThamSoByID(ThamSo.MaThamSo) == true)
            {
                return false;
            }
            else
            {
                return DAO.THAMSO_DAO.InsertThamSo(ThamSo);
            }
        }
        public static bool UpdateThamSo(DTO.THAMSO_DTO ThamSo)
        {
            if (DAO.THAMSO_DAO.CheckThamSoByID(ThamSo.MaThamSo) == true)
            {
                return DAO.THAMSO_DAO.UpdateThamSo(ThamSo);
            }
            else
            {
                return false;
            }
        }
        public static List<DTO.THAMSO_DTO> SelectThamSoAll()
        {
            return DAO.THAMSO_DAO.SelectThamSoAll();
        }
    }
}
