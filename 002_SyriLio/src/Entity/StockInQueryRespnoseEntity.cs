/*
 * Holds an on-the-shelf task query response as plain objects: the outer class exposes one
 * MTPDAOnTheShelfTaskQueryResp, which carries a ControlInfo, an ITEM list of StockInLine rows and
 * a RETURN MessageInfo. No member checks or creates anything, so every reference starts null until
 * assigned.
 */
using System.Collections.Generic;

namespace SyriLio.Entity
{
    public class StockInQueryRespnoseEntity
    {
        private MTPDAOnTheShelfTaskQueryResp details;

        public MTPDAOnTheShelfTaskQueryResp MT_PDA_On_The_Shelf_Task_Query_Resp
        {
            get { return details; }
            set { details = value; }
        }
    }

    public class MTPDAOnTheShelfTaskQueryResp
    {
        private ControlInfo controlInfo;
        public ControlInfo ControlInfo
        {
            get { return controlInfo; }
            set { controlInfo = value; }
        }

        private List<StockInLine> item;
        public List<StockInLine> ITEM
        {
            get { return item; }
            set { item = value; }
        }


        private MessageInfo returns;
        public MessageInfo RETURN
        {
            get { return returns; }
            set { returns = value; }
        }

    }

}
