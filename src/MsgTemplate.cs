/*
 * Builds a templated notification request, posts it as JSON to a remote endpoint and returns the
 * parsed reply. MsgTemplate holds the recipient, status, order and template identifiers and a
 * business_info payload. That payload is one of the SubMsgTemplate subclasses, each holding the
 * fields for one kind of event, and it can carry a redirect_page describing where the message
 * leads. sendMsg first fills app_id, then serializes the whole object graph with Json.NET, posts
 * it, and deserializes the answer into MsgTemplateOut. Any field left unset when sendMsg runs is
 * written as JSON null, because Json.NET includes nulls by default.
 */
using MedicalManage.Common.Http;
using MedicalManage.Common.Log4Net;
using Newtonsoft.Json;
using PayLib.Entity.online.MPWeChat;
using System;

namespace PayLib.Entity
{
    /// <summary>
    /// Request object sent by sendMsg. The properties declared here have no JSON attributes, so
    /// their keys in the posted body are the property names exactly as written, such as open_id and
    /// business_info.
    /// </summary>
    public class MsgTemplate : IMsg
    {
        /// <summary>
        /// Leaves every field at its default: status 0, and null strings and payload.
        /// </summary>
        public MsgTemplate() { }

        /// <summary>
        /// Only forwards business_id to the IMsg base constructor; no field of this class is set
        /// here.
        /// </summary>
        public MsgTemplate(int business_id) : base(business_id)
        {
        }

        /// <summary>
        /// Kept as a plain int with no range check, so a value outside the six codes listed below
        /// is sent unchanged.
        /// </summary>
        private int _status;
        /// <summary>
        /// 状态
        /// 1 挂号成功
        /// 2 退号成功
        /// 3 预约成功
        /// 4 取消预约成功
        /// 5 缴费成功
        /// 6 取药成功
        /// </summary>
        public int status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Serialized as open_id with no validation; null is written as JSON null.
        /// </summary>
        private string _open_id;

        public string open_id
        {
            get
            {
                return _open_id;
            }

            set
            {
                _open_id = value;
            }
        }

        /// <summary>
        /// Serialized under the key order_id, like every other property here.
        /// </summary>
        private string _order_id;
        /// <summary>
        /// 微信平台返回的订单号
        /// </summary>
        public string order_id
        {
            get
            {
                return _order_id;
            }

            set
            {
                _order_id = value;
            }
        }

        private string _msg_id;
        /// <summary>
        /// 模板ID
        /// </summary>
        public string msg_id
        {
            get
            {
                return _msg_id;
            }

            set
            {
                _msg_id = value;
            }
        }

        /// <summary>
        /// Declared as the base SubMsgTemplate, but Json.NET writes the properties of the runtime
        /// object. Assigning a MsgTemplate1501001 therefore puts pat_name, doc_name and its other
        /// fields into the request under business_info.
        /// </summary>
        private SubMsgTemplate _business_info;
        /// <summary>
        /// 业务对象
        /// </summary>
        public SubMsgTemplate business_info
        {
            get
            {
                return _business_info;
            }

            set
            {
                _business_info = value;
            }
        }

        /// <summary>
        /// Returns the service's parsed reply when the post and parse succeed. On any exception it
        /// logs the error and returns an output whose errcode is still -1 and whose errmsg holds
        /// the exception text.
        /// </summary>
        public override MsgTemplateOut sendMsg()
        {   
            MsgTemplateOut output = new MsgTemplateOut();
            // -1 marks failure and survives only when an exception is thrown before the reply is
            // parsed, because a successful parse replaces output entirely.
            output.errcode = -1;
            try
            {
                WebUtils wb = new WebUtils();
                // Must come before serialization on the next line, or the request would carry the
                // earlier app_id; it also overwrites any app_id the caller set.
                this.app_id = TencertApi.getAppid();
                // Posts the JSON of this entire object, including business_info and its nested
                // redirect_Page, encoded as UTF-8 to the URL from TencertApi.getPostUrl(). The
                // response body comes back as a string.
                string str = wb.DoPost_Json(TencertApi.getPostUrl(),JsonConvert.SerializeObject(this),"utf-8");
                // Whatever the service answers, including its own error codes, is returned as
                // parsed. Only exceptions from posting or parsing reach the catch block.
                output = JsonConvert.DeserializeObject<MsgTemplateOut>(str);
                return output;
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, message and stack trace, so errmsg
                // carries the full text, not just the message.
                output.errmsg = ex.ToString();
                RaltariaLogger.Error("sendMsg exception",ex);
            }
            // Reached only after the catch block, with errcode still -1.
            return output;
        }
    }

    /// <summary>
    /// Base for the per-event payloads. Its only member is the redirect target, so every subclass's
    /// JSON also has a redirect_Page key, with a capital P as written, which is null when unset.
    /// </summary>
    public class SubMsgTemplate
    {
        private redirect_page _redirect_Page;
        /// <summary>
        /// 待解析对象
        /// </summary>
        public redirect_page redirect_Page
        {
            get
            {
                return _redirect_Page;
            }

            set
            {
                _redirect_Page = value;
            }
        }
    }

    /// <summary>
    /// Base for redirect targets. In the JSON, page_type is what tells them apart; the two
    /// subclasses set it in their constructors to "web" and "mini_program".
    /// </summary>
    public class redirect_page
    {
        private string _page_type;

        public string page_type
        {
            get
            {
                return _page_type;
            }

            set
            {
                _page_type = value;
            }
        }
    }

    /// <summary>
    /// Redirect to a web address. page_type is fixed at construction and url holds the target; a
    /// redirect_Page of this type serializes with both keys.
    /// </summary>
    public class redirect_page_web : redirect_page
    {
        private string _url;

        public string url
        {
            get
            {
                return _url;
            }

            set
            {
                _url = value;
            }
        }

        public redirect_page_web()
        {
            // Set through the property, so a caller can still change page_type after construction.
            this.page_type = "web";
        }
    }

    /// <summary>
    /// Redirect into a mini program. Both page_type and appid are filled at construction, so the
    /// caller usually sets only fullpath.
    /// </summary>
    public class redirect_page_mini_program : redirect_page
    {
        public redirect_page_mini_program()
        {
            this.page_type = "mini_program";
            // Configuration is read again on every construction, so each instance takes appid from
            // MPConfig as it is at that moment. A caller may still overwrite appid afterward.
            MPConfig mpconfig = MPConfig.readConfig();
            this.appid = mpconfig.appid;
        }
        private string _appid;

        public string appid
        {
            get
            {
                return _appid;
            }

            set
            {
                _appid = value;
            }
        }

        private string _fullpath;
        /// <summary>
        /// 完整页面路径
        /// </summary>
        public string fullpath
        {
            get
            {
                return _fullpath;
            }

            set
            {
                _fullpath = value;
            }
        }
    }

    /// <summary>
    /// 消息模板_挂号成功
    /// </summary>
    public class MsgTemplate1501001:SubMsgTemplate
    {
        /// <summary>
        /// Fields for the registration-success message. With business_info set to this object they
        /// serialize as pat_name, doc_name, pat_hospital_id, department_name, appointment_time and
        /// memo, plus the inherited redirect_Page.
        /// </summary>
        private string _pat_name;

        public string pat_name
        {
            get
            {
                return _pat_name;
            }

            set
            {
                _pat_name = value;
            }
        }

        private string _doc_name;
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string doc_name
        {
            get
            {
                return _doc_name;
            }

            set
            {
                _doc_name = value;
            }
        }

        private string _pat_hospital_id;
        /// <summary>
        /// 门诊号
        /// </summary>
        public string pat_hospital_id
        {
            get
            {
                return _pat_hospital_id;
            }

            set
            {
                _pat_hospital_id = value;
            }
        }

        private string _department_name;
        /// <summary>
        /// 科目名称
        /// </summary>
        public string department_name
        {
            get
            {
                return _department_name;
            }

            set
            {
                _department_name = value;
            }
        }

        /// <summary>
        /// A free string: no date format is applied, so the caller's text is sent exactly as given.
        /// </summary>
        private string _appointment_time;
        /// <summary>
        /// 就诊时间
        /// </summary>
        public string appointment_time
        {
            get
            {
                return _appointment_time;
            }

            set
            {
                _appointment_time = value;
            }
        }

        private string _memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string memo
        {
            get
            {
                return _memo;
            }

            set
            {
                _memo = value;
            }
        }
    }

    /// <summary>
    /// 消息模板_退号
    /// </summary>
    public class MsgTemplate1501002 : SubMsgTemplate
    {
        /// <summary>
        /// Same six fields and JSON keys as MsgTemplate1501001. Only the class, and so its use for
        /// the cancelled-registration message, differs.
        /// </summary>
        private string _pat_name;

        public string pat_name
        {
            get
            {
                return _pat_name;
            }

            set
            {
                _pat_name = value;
            }
        }

        private string _doc_name;
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string doc_name
        {
            get
            {
                return _doc_name;
            }

            set
            {
                _doc_name = value;
            }
        }

        private string _pat_hospital_id;
        /// <summary>
        /// 门诊号
        /// </summary>
        public string pat_hospital_id
        {
            get
            {
                return _pat_hospital_id;
            }

            set
            {
                _pat_hospital_id = value;
            }
        }

        private string _department_name;
        /// <summary>
        /// 科目名称
        /// </summary>
        public string department_name
        {
            get
            {
                return _department_name;
            }

            set
            {
                _department_name = value;
            }
        }

        private string _appointment_time;
        /// <summary>
        /// 就诊时间
        /// </summary>
        public string appointment_time
        {
            // Like every field here, it is sent as the caller set it, with no parsing or check.
            get
            {
                return _appointment_time;
            }

            set
            {
                _appointment_time = value;
            }
        }

        private string _memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string memo
        {
            get
            {
                return _memo;
            }

            set
            {
                _memo = value;
            }
        }
    }

    /// <summary>
    /// 消息模板_预约成功
    /// </summary>
    public class MsgTemplate1501003 : SubMsgTemplate
    {
        /// <summary>
        /// Same six fields and JSON keys as MsgTemplate1501001, used for the appointment-success
        /// message.
        /// </summary>
        private string _pat_name;

        public string pat_name
        {
            get
            {
                return _pat_name;
            }

            set
            {
                _pat_name = value;
            }
        }

        private string _doc_name;
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string doc_name
        {
            get
            {
                return _doc_name;
            }

            set
            {
                _doc_name = value;
            }
        }

        private string _pat_hospital_id;
        /// <summary>
        /// 门诊号
        /// </summary>
        public string pat_hospital_id
        {
            get
            {
                return _pat_hospital_id;
            }

            set
            {
                _pat_hospital_id = value;
            }
        }

        private string _department_name;
        /// <summary>
        /// 科目名称
        /// </summary>
        public string department_name
        {
            get
            {
                return _department_name;
            }

            set
            {
                _department_name = value;
            }
        }

        private string _appointment_time;
        /// <summary>
        /// 就诊时间
        /// </summary>
        public string appointment_time
        {
            get
            {
                return _appointment_time;
            }

            set
            {
                _appointment_time = value;
            }
        }

        private string _memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string memo
        {
            get
            {
                return _memo;
            }

            set
            {
                _memo = value;
            }
        }
    }

    /// <summary>
    /// 消息模板_取消预约
    /// </summary>
    public class MsgTemplate1501004 : SubMsgTemplate
    {
        /// <summary>
        /// Same six fields again, used for the cancelled-appointment message; a change to one of
        /// these four classes is not carried over to the others.
        /// </summary>
        private string _pat_name;

        public string pat_name
        {
            get
            {
                return _pat_name;
            }

            set
            {
                _pat_name = value;
            }
        }

        private string _doc_name;
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string doc_name
        {
            get
            {
                return _doc_name;
            }

            set
            {
                _doc_name = value;
            }
        }

        private string _pat_hospital_id;
        /// <summary>
        /// 门诊号
        /// </summary>
        public string pat_hospital_id
        {
            get
            {
                return _pat_hospital_id;
            }

            set
            {
                _pat_hospital_id = value;
            }
        }

        private string _department_name;
        /// <summary>
        /// 科目名称
        /// </summary>
        public string department_name
        {
            get
            {
                return _department_name;
            }

            set
            {
                _department_name = value;
            }
        }

        private string _appointment_time;
        /// <summary>
        /// 就诊时间
        /// </summary>
        public string appointment_time
        {
            get
            {
                return _appointment_time;
            }

            set
            {
                _appointment_time = value;
            }
        }

        private string _memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string memo
        {
            get
            {
                return _memo;
            }

            set
            {
                _memo = value;
            }
        }
    }

    /// <summary>
    /// 消息模板_缴费成功
    /// </summary>
    public class MsgTemplate1501005 : SubMsgTemplate
    {
        /// <summary>
        /// Payment-success payload with only three fields, pat_hospital_id, pat_name and memo, and
        /// no doctor, department or time. Its JSON therefore has just these keys plus
        /// redirect_Page.
        /// </summary>
        private string _pat_hospital_id;
        /// <summary>
        /// 门诊号
        /// </summary>
        public string pat_hospital_id
        {
            get
            {
                return _pat_hospital_id;
            }

            set
            {
                _pat_hospital_id = value;
            }
        }

        private string _pat_name;
        /// <summary>
        /// 患者姓名
        /// </summary>
        public string pat_name
        {
            get
            {
                return _pat_name;
            }

            set
            {
                _pat_name = value;
            }
        }

        private string _memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string memo
        {
            get
            {
                return _memo;
            }

            set
            {
                _memo = value;
            }
        }
    }

    /// <summary>
    /// 消息模板_取药成功
    /// </summary>
    public class MsgTemplate1501006 : SubMsgTemplate
    {
        /// <summary>
        /// Same three fields as MsgTemplate1501005, declared separately, used for the
        /// medicine-collection message.
        /// </summary>
        private string _pat_hospital_id;
        /// <summary>
        /// 门诊号
        /// </summary>
        public string pat_hospital_id
        {
            get
            {
                return _pat_hospital_id;
            }

            set
            {
                _pat_hospital_id = value;
            }
        }

        private string _pat_name;
        /// <summary>
        /// 患者姓名
        /// </summary>
        public string pat_name
        {
            get
            {
                return _pat_name;
            }

            set
            {
                _pat_name = value;
            }
        }

        /// <summary>
        /// Free text, serialized as memo and written as null when unset.
        /// </summary>
        private string _memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string memo
        {
            get
            {
                return _memo;
            }

            set
            {
                _memo = value;
            }
        }
    }
}
