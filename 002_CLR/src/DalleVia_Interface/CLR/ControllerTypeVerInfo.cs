/*
 * Holds a controller's ready flag, card number, and type and version of controller and
 * communication, which the constructor sets to not-ready placeholder values.
 */
using System.Linq;

namespace DalleVia_Interface.CLR
{
    public class ControllerTypeVerInfo
    {
        public bool IsReay;
        public int CardNo;
        public char ControllerType;
        public double ControllerVer;
        public char CommunicationType;
        public double CommunicationVer;

        public ControllerTypeVerInfo()
        {
            IsReay = false;
            CardNo = -1;// -1 is intitializ whichk is different from 0.
            // Unset types are the character '0', not '\0'.
            CommunicationType = '0';
            CommunicationVer = 0.00;
            ControllerType = '0';
            ControllerVer = 0.00;
        }
    };
}
