/*
 * Holds the input for a material account-assignment query: a wrapper pairs control data with one
 * request record that carries a material number, a valuation area and two spare strings. Callers
 * fill ControlInfo and ZNODE1 themselves, and both start out null.
 */
namespace SyriLio.Entity
{
    public class AssessmentCategoriesRequestEntity
    {
        /// <summary>
        /// 控制信息
        /// </summary>
        private ControlInfo controlInfo;

        /// <summary>
        /// 物料科目分配入参
        /// </summary>
        private AssessmentCategoriesRequestInfo requestInfo;

        public ControlInfo ControlInfo
        {
            get => controlInfo;
            set => controlInfo = value;
        }

        /// <summary>
        /// The request record is exposed under the name ZNODE1 instead of a name matching its
        /// field, so anything that reads properties by name sees ZNODE1.
        /// </summary>
        public AssessmentCategoriesRequestInfo ZNODE1
        {
            get => requestInfo;
            set => requestInfo = value;
        }
    }

    public class AssessmentCategoriesRequestInfo
    {
        /// <summary>
        /// 物料编码
        /// </summary>
        private string materialNumber;

        /// <summary>
        /// 估价范围
        /// </summary>
        private string valuationArea;

        /// <summary>
        /// 备用字段1
        /// </summary>
        private string additional1;

        /// <summary>
        /// 备用字段2
        /// </summary>
        private string additional2;

        /// <summary>
        /// Each setter stores the string unchanged and accepts null or empty values.
        /// </summary>
        public string MATNR
        {
            get => materialNumber;
            set => materialNumber = value;
        }

        public string BWKEY
        {
            get => valuationArea;
            set => valuationArea = value;
        }

        public string ADDITIONAL1
        {
            get => additional1;
            set => additional1 = value;
        }

        public string ADDITIONAL2
        {
            get => additional2;
            set => additional2 = value;
        }
    }
}
