/*
 * Request shape made of a ControlInfo block and one CostCenterRequestItem head, which carries
 * three strings and an Additional object. Every property is a plain get/set over its field, so
 * nothing is filled in, checked or converted unless a caller assigns it.
 */
namespace SyriLio.Entity
{
    public class CostCenterRequestEntity
    {
        private ControlInfo controlInfo;
        /// <summary>
        /// This is a single head object, not a list like ITEM in the stock-out request, so one
        /// request carries exactly one item.
        /// </summary>
        private CostCenterRequestItem hEAD;

        public ControlInfo ControlInfo
        {
            get { return controlInfo; }
            set { controlInfo = value; }
        }
        public CostCenterRequestItem HEAD
        {
            get { return hEAD; }
            set { hEAD = value; }
        }

    }

    public class CostCenterRequestItem
    {
        private string kOSTL;
        private string nAME1;
        private string wERKS;
        private Additional aDDITIONAL;

        public string KOSTL
        {
            get { return kOSTL; }
            set { kOSTL = value; }
        }
        public string NAME1
        {
            get { return nAME1; }
            set { nAME1 = value; }
        }
        public string WERKS
        {
            get { return wERKS; }
            set { wERKS = value; }
        }
        public Additional ADDITIONAL
        {
            get { return aDDITIONAL; }
            set { aDDITIONAL = value; }
        }

    }
}
