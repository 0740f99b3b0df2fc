/*
 * Holds a Feifan bill-download response: on top of FeifanOutput it carries the raw response text,
 * bound to the XML element "data", and a list of settlement records.
 */
using PayLib.Entity.Feifan.Output;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PayLib.Entity.Feifan
{
    public class FeifanBillDownloadResponse : FeifanOutput
    {
        /// <summary>
        /// 返回的查询数据
        /// </summary>
        private List<FFanSettlement> _fFanSettlements = new List<FFanSettlement>();
        /// <summary>
        /// Starts as an empty list, so reading it before assignment yields no items rather than
        /// null; the setter stores whatever it is given, null included.
        /// </summary>
        public List<FFanSettlement> FFanSettlements
        {
            get { return _fFanSettlements; }
            set { _fFanSettlements = value; }
        }

        private string _data;

        /// <summary>
        /// 响应报文
        /// </summary>
        [XmlElement("data")]
        public string data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
