/*
 * Plain data holders for two response shapes: one wrapper carries a single
 * MTPDAOnTheShelfTaskQueryResp from the ModelView namespace, the other nests a root object that
 * pairs a ControlInfo with a RETURN list of AssessmentCategoriesInfo entries. Every property only
 * reads or writes its backing field, so nothing is checked, copied or defaulted.
 */
using SyriLio.ModelView;
using System.Collections.Generic;

namespace SyriLio.Entity
{
    /// <summary>
    /// 成品写入接收类
    /// </summary>
    public class FinishedProducInRespnoseEntity
    {
        /// <summary>
        /// 成品写入-根节点
        /// </summary>
        private MTPDAOnTheShelfTaskQueryResp _MT_PDA_On_The_Shelf_Task_Query_Resp2;

        /// <summary>
        /// 成品写入-根节点
        /// </summary>
        public MTPDAOnTheShelfTaskQueryResp MT_PDA_On_The_Shelf_Task_Query_Resp2
        {
            get { return _MT_PDA_On_The_Shelf_Task_Query_Resp2; }
            set { _MT_PDA_On_The_Shelf_Task_Query_Resp2 = value; }
        }
    }

    /// <summary>
    /// 评估类服务器响应
    /// </summary>
    public class AssessmentCategoriesRespnoseEntity
    {
        /// <summary>
        /// Null until set, so readers must check it before walking down to ControlInfo or RETURN.
        /// </summary>
        private AssessmentCategoriesRoot _MT_PDA_Bklas_Query_RESP;
        public AssessmentCategoriesRoot MT_PDA_Bklas_Query_RESP
        {
            get { return _MT_PDA_Bklas_Query_RESP; }
            set { _MT_PDA_Bklas_Query_RESP = value; }
        }
    }

    /// <summary>
    /// 评估类服务器响应-根节点
    /// </summary>
    public class AssessmentCategoriesRoot
    {
        private ControlInfo _ControlInfo;
        /// <summary>
        /// RETURN stays null, not empty, when no list is assigned, so callers should test for null
        /// before counting or iterating.
        /// </summary>
        private List<AssessmentCategoriesInfo> _RETURN;

        public ControlInfo ControlInfo
        {
            get { return _ControlInfo; }
            set { _ControlInfo = value; }
        }

        public List<AssessmentCategoriesInfo> RETURN
        {
            get { return _RETURN; }
            set { _RETURN = value; }
        }
    }

    /// <summary>
    /// 评估类的返回的数据内容
    /// </summary>
    public class AssessmentCategoriesInfo
    {
        private string _MATNR;
        private string _BWKEY;
        private string _KOSTL;
        private string _LVORM;
        private string _MSGTYPE;
        private string _MSGTXT;

        /// <summary>
        /// Putting the setter before the getter has no effect; each property still just stores and
        /// returns its field as given.
        /// </summary>
        public string MATNR
        {
            set { _MATNR = value; }
            get { return _MATNR; }
        }
        public string BWKEY
        {
            set { _BWKEY = value; }
            get { return _BWKEY; }
        }

        public string KOSTL
        {
            set { _KOSTL = value; }
            get { return _KOSTL; }
        }

        public string LVORM
        {
            set { _LVORM = value; }
            get { return _LVORM; }
        }

        /// <summary>
        /// MSGTYPE and MSGTXT sit on every entry of the list, so each returned entry can carry its
        /// own message text rather than one for the whole response.
        /// </summary>
        public string MSGTYPE
        {
            set { _MSGTYPE = value; }
            get { return _MSGTYPE; }
        }

        public string MSGTXT
        {
            set { _MSGTXT = value; }
            get { return _MSGTXT; }
        }
    }
}
