/*
 * Turns one MedicalAssistantInitParam into a notification message object. getMsgTemplate stores
 * the parameter and a page type in instance fields, then picks one builder method by param.status.
 * Each builder fills a MsgTemplate envelope with status, open_id, order_id and msg_id, and fills a
 * status-specific MsgTemplateNNNNNNN payload from the same parameter. It substitutes a default
 * memo when memo is null or empty, attaches a web url or mini-program path as redirect_Page, and
 * stores the payload in business_info. Because builders read only those fields, getMsgTemplate
 * must run first; two helpers turn a yuan string into integer cents and the current time into Unix
 * seconds.
 */
using Newtonsoft.Json;
using PayLib.Common;
using PayLib.Common.Zalribex;
using System;

namespace PayLib.Entity
{
    /// <summary>
    /// Per-call input lives in the page_type and param fields rather than in builder arguments, so
    /// one instance serves one call at a time. A second getMsgTemplate on the same instance
    /// overwrites both fields for any builder still reading them.
    /// </summary>
    public class MedicalAssistantApi
    {
        /// <summary>
        /// 页面类型
        /// </summary>
        private string page_type;

        /// <summary>
        /// 临时消息
        /// </summary>
        IMsg msg;

        /// <summary>
        /// 参数
        /// </summary>
        MedicalAssistantInitParam param;
        /// <summary>
        /// Dispatches on param.status through an if/else chain in which each branch tests a
        /// distinct enum member, so at most one builder runs. page_type defaults to "web". Any
        /// page_type other than "web" or "miniprogram" still builds the message, but the builder
        /// never assigns redirect_Page. Example: status 取号机打印 with page_type "miniprogram" calls
        /// WaitPay20MsgTemplate and returns a MsgTemplate1501020 payload carrying param.fullpath.
        /// </summary>
        public IMsg getMsgTemplate(MedicalAssistantInitParam param, string page_type = "web")
        {
            // Both fields must be set before a builder runs, because every builder reads param and
            // page_type instead of taking arguments. A null param is stored here and then fails
            // with NullReferenceException at the first status comparison below.
            this.page_type = page_type;
            this.param = param;
            // Resetting msg makes an unmatched status return null rather than the message left
            // over from an earlier call on this instance.
            msg = null;
            if (param.status == MsgTemplateStatus.预约挂号)
            {
                msg = PreRegMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.现场取号)
            {
                msg = NowRegMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.当日取号)
            {
                msg = TodayRegMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.取消挂号)
            {
                msg = CancelRegMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.账户创建成功)
            {
                msg = CreateUserMsgTemplate();
            }

            else if (param.status == MsgTemplateStatus.就诊卡创建成功)
            {
                msg = HealthCardCreateUserMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.专家停诊)
            {
                msg = StopClinicMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.就诊候诊)
            {
                msg = WaitStatusMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.门诊待支付)
            {
                msg = ClinicWaitPayMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.门诊支付成功)
            {
                msg = ClinicPaySuccessMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.取号机打印)
            {
                // Status 取号机打印 is served by WaitPay20MsgTemplate, whose payload type is
                // MsgTemplate1501020.
                msg = WaitPay20MsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.门诊支付失败)
            {
                msg = ClinicPayFailMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.药品邮寄)
            {
                msg = GetMedicineMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.危机值报告)
            {
                msg = CriticalValueMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.门诊挂号退款)
            {
                msg = ClinicRegFailMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.检查提醒)
            {
                msg = InspectRemindMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.检查报告提醒)
            {
                msg = CheckRemindMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.住院预约手术)
            {
                msg = SurgeryAppointmentMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.住院预缴费支付失败)
            {
                msg = InhospitalPrePayFailMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.住院预缴费支付成功)
            {
                msg = InhospitalPrePaySuccessMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.出院待办)
            {
                msg = OuthospitalTodoMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.住院病例复印)
            {
                msg = InhospitalCaseCopyMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.住院科室通知)
            {
                msg = InhospitalDepartmentMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.体检预约报导通知)
            {
                msg = HealthCheckupSuccessMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.体检预约失败告知)
            {
                msg = HealthCheckupFailMsgTemplate();
            }
            else if (param.status == MsgTemplateStatus.门诊复诊建议)
            {
                msg = FollowupStatusMsgTemplate();
            }
            // When param.status matches none of the branches, msg stays null and so does the result.
            return msg;
        }

        /// <summary>
        /// 就诊助手-预约挂号通知（1501001）
        /// </summary>
        public IMsg PreRegMsgTemplate()
        {
            // Builds the 1501001 registration message. A builder called directly, without
            // getMsgTemplate first, finds param still null and throws NullReferenceException at
            // param.open_id.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.预约挂号;
            // The three envelope identifiers are copied with no null or empty checks, so whatever
            // the caller supplied, including null, reaches the message unchanged.
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            // The payload carries patient, doctor, department and appointment fields taken
            // directly from param. None of these is normalized, so a null here stays null in the
            // payload.
            MsgTemplate1501001 mt1 = new MsgTemplate1501001();
            mt1.pat_name = param.pat_name;
            mt1.doc_name = param.doc_name;
            mt1.pat_hospital_id = param.pat_hospital_id;
            mt1.department_name = param.department_name;
            mt1.appointment_time = param.appointment_time;
            // Only a null or "" memo triggers the default reminder to take a number at the
            // self-service machine. A memo made of spaces is kept as given. The same rule applies
            // to the memo in every builder below.
            mt1.memo = string.IsNullOrEmpty(param.memo) ? "请到自助机完成取号！" : param.memo;
            // Both page_type comparisons are ordinal and case-sensitive, so "Web" or "MiniProgram"
            // matches neither branch and leaves redirect_Page unassigned.
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1.redirect_Page = re;
            }
            // This check is independent of the web branch above. The two page_type values are
            // exclusive, so at most one redirect is attached. A mini-program message carries
            // param.fullpath and ignores param.url; a web message does the reverse.
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1.redirect_Page = re1;
            }
            // The typed payload goes into business_info. The envelope status set above names the
            // same template as the payload type built here.
            msgTemplate.business_info = mt1;
            return msgTemplate;

        }
        /// <summary>
        /// 就诊助手-现场取号通知（1501002）
        /// </summary>
        public IMsg NowRegMsgTemplate()
        {
            // Builds the 1501002 message. It has the same field set and the same default memo as
            // the 1501001 builder and differs only in status 现场取号 and payload type
            // MsgTemplate1501002.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.现场取号;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501002 mt1501002 = new MsgTemplate1501002();
            mt1501002.pat_name = param.pat_name;
            mt1501002.doc_name = param.doc_name;
            mt1501002.pat_hospital_id = param.pat_hospital_id;
            mt1501002.department_name = param.department_name;
            mt1501002.appointment_time = param.appointment_time;
            mt1501002.memo = string.IsNullOrEmpty(param.memo) ? "请到自助机完成取号！" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501002.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501002.redirect_Page = re1;
            }
            // Apart from status and payload type, the resulting envelope is indistinguishable from
            // a 1501001 message built from the same param.
            msgTemplate.business_info = mt1501002;
            return msgTemplate;
        }
        /// <summary>
        /// 就诊助手-当日取号通知（1501003）
        /// </summary>
        public IMsg TodayRegMsgTemplate()
        {
            // Builds the 1501003 message. It copies the same appointment fields with status 当日取号
            // and payload type MsgTemplate1501003. Only the default memo differs: it asks the
            // patient to bring identification.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.当日取号;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501003 mt1501003 = new MsgTemplate1501003();
            mt1501003.pat_name = param.pat_name;
            mt1501003.doc_name = param.doc_name;
            mt1501003.pat_hospital_id = param.pat_hospital_id;
            mt1501003.department_name = param.department_name;
            mt1501003.appointment_time = param.appointment_time;
            mt1501003.memo = string.IsNullOrEmpty(param.memo) ? "请带好您的证件有序就医。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501003.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501003.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501003;
            return msgTemplate;
        }
        /// <summary>
        /// 就诊助手-取消成功通知（1501004）
        /// </summary>
        public IMsg CancelRegMsgTemplate()
        {
            // Builds the 1501004 message. It copies the original appointment details (doctor,
            // department, appointment_time), so the notice describes the slot being given up. Its
            // default memo confirms the cancellation.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.取消挂号;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501004 mt1501004 = new MsgTemplate1501004();
            mt1501004.pat_name = param.pat_name;
            mt1501004.doc_name = param.doc_name;
            mt1501004.pat_hospital_id = param.pat_hospital_id;
            mt1501004.department_name = param.department_name;
            mt1501004.appointment_time = param.appointment_time;
            mt1501004.memo = string.IsNullOrEmpty(param.memo) ? "取消成功，感谢您对本院的信任。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501004.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501004.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501004;
            return msgTemplate;
        }
        /// <summary>
        /// 就诊助手-账户成功通知（1501005）
        /// </summary>
        public IMsg CreateUserMsgTemplate()
        {
            // Builds the 1501005 message. Its payload has no doctor, department or time fields,
            // only patient name and hospital id plus memo and redirect.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.账户创建成功;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501005 mt1501005 = new MsgTemplate1501005();
            mt1501005.pat_name = param.pat_name;
            mt1501005.pat_hospital_id = param.pat_hospital_id;
            mt1501005.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501005.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501005.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501005;
            return msgTemplate;
        }
        /// <summary>
        /// 就诊助手-就诊卡成功通知（1501006）
        /// </summary>
        public IMsg HealthCardCreateUserMsgTemplate()
        {
            // Builds the 1501006 message. It matches the 1501005 builder field for field,
            // including the default memo, with its own status and payload type MsgTemplate1501006.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.就诊卡创建成功;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501006 mt1 = new MsgTemplate1501006();
            mt1.pat_name = param.pat_name;
            mt1.pat_hospital_id = param.pat_hospital_id;
            mt1.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1;
            return msgTemplate;
        }
        /// <summary>
        /// 就诊助手-专家停诊通知（1501010）
        /// </summary>
        public IMsg StopClinicMsgTemplate()
        {
            // Builds the 1501010 message. It reuses the appointment fields of the registration
            // builders and adds stop_time.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.专家停诊;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501010 mt1501010 = new MsgTemplate1501010();
            mt1501010.pat_name = param.pat_name;
            mt1501010.doc_name = param.doc_name;
            mt1501010.pat_hospital_id = param.pat_hospital_id;
            mt1501010.department_name = param.department_name;
            mt1501010.appointment_time = param.appointment_time;
            // stop_time is passed through without normalization, so a null value reaches the
            // payload as null.
            mt1501010.stop_time = param.stop_time;
            mt1501010.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501010.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501010.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501010;
            return msgTemplate;
        }

        /// <summary>
        /// 就诊助手-就诊候诊通知（1501014）
        /// </summary>
        public IMsg WaitStatusMsgTemplate()
        {
            // Builds the 1501014 message. Unlike the registration builders, its payload has no
            // doc_name.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.就诊候诊;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501014 mt1501014 = new MsgTemplate1501014();
            mt1501014.pat_name = param.pat_name;
            mt1501014.pat_hospital_id = param.pat_hospital_id;
            mt1501014.department_name = param.department_name;
            mt1501014.appointment_time = param.appointment_time;//开单时间
            // A null param.wait_status is formatted as empty text, which leaves the bare prefix
            // with no count after it.
            mt1501014.wait_status = string.Format("前面等待人数为{0}", param.wait_status);//前面等待人数为14
            mt1501014.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501014.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501014.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501014;
            return msgTemplate;
        }
        /// <summary>
        /// 门诊待支付通知（1501018）
        /// </summary>
        public IMsg ClinicWaitPayMsgTemplate()
        {
            // Builds the 1501018 message. The payload holds department and amount but no
            // appointment time.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.门诊待支付;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501018 mt1501018 = new MsgTemplate1501018();
            mt1501018.pat_name = param.pat_name;
            mt1501018.pat_hospital_id = param.pat_hospital_id;
            mt1501018.department_name = param.department_name;
            // Convert.ToInt32 on the amount string parses a whole number as given, with no
            // yuan-to-cents scaling. "30" gives 30, a null string gives 0, and a decimal string
            // such as "30.50" throws FormatException out of getMsgTemplate. Compare
            // ConvertAmountToCentsSafe in the payment-success builder, where "30" becomes 3000.
            mt1501018.pay_amount = Convert.ToInt32(param.pay_amount) ;
            mt1501018.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501018.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501018.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501018;
            return msgTemplate;
        }

        /// <summary>
        /// 门诊支付成功通知（1501019）
        /// </summary>
        public IMsg ClinicPaySuccessMsgTemplate()
        {
            // Builds the 1501019 message. It is the only builder here that converts pay_amount
            // through ConvertAmountToCentsSafe. A missing or unparseable amount therefore throws
            // and no message is returned.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.门诊支付成功;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501019 mt1501019 = new MsgTemplate1501019();
            mt1501019.pat_name = param.pat_name;
            mt1501019.pat_hospital_id = param.pat_hospital_id;
            // A null, empty or whitespace-only department becomes a single space, so this payload
            // never carries null or blank text in that field. The other builders pass
            // department_name through unchanged.
            if (string.IsNullOrWhiteSpace(param.department_name))
            {
                mt1501019.department_name = " ";
            }
            else
            {
                mt1501019.department_name = param.department_name;
            }
            // The amount is treated as yuan and scaled to cents, so "25.5" becomes 2550. Any
            // exception propagates to the caller of getMsgTemplate.
            mt1501019.pay_amount = ConvertAmountToCentsSafe(param.pay_amount);
            // pay_time is the moment this message is built, in Unix seconds from getTime, not a
            // time supplied in param.
            mt1501019.pay_time = getTime();
            mt1501019.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501019.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501019.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501019;
            return msgTemplate;
        }
        /// <summary>
        /// 金额（元）转整数（分）
        /// </summary>
        /// <param name="amountStr"></param>
        /// <returns></returns>
        public static int ConvertAmountToCentsSafe(string amountStr)
        {
            // Surrounding whitespace is trimmed before parsing, and decimal.TryParse follows the
            // current culture, so that culture decides which decimal separator is accepted.
            // Multiplying by 100 and casting truncates toward zero: "12.345" gives 1234.5 and then
            // 1234, and "-0.005" gives 0. A product beyond the int range makes the decimal-to-int
            // cast throw OverflowException instead of wrapping.
            if (!string.IsNullOrWhiteSpace(amountStr))
            {
                decimal yuanAmount;
                if (decimal.TryParse(amountStr.Trim(), out yuanAmount))
                {
                    return (int)(yuanAmount * 100);
                }
            }
            // Reached for null, empty, whitespace-only or unparseable input such as "abc". Callers
            // receive a plain Exception carrying a message, not a FormatException.
            throw new Exception("金额格式不正确");
        }

        /// <summary>
        /// 待支付模板消息（1501020）
        /// </summary>
        public IMsg WaitPay20MsgTemplate()
        {
            // Builds the 1501020 message. Its fields, including the unscaled whole-number
            // conversion of pay_amount, match the 1501018 builder; only status 取号机打印 and payload
            // type MsgTemplate1501020 differ.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.取号机打印;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501020 mt1501020 = new MsgTemplate1501020();
            mt1501020.pat_name = param.pat_name;
            mt1501020.pat_hospital_id = param.pat_hospital_id;
            mt1501020.department_name = param.department_name;
            // "30" stays 30 here, while the same string becomes 3000 in the 1501019 payload.
            mt1501020.pay_amount = Convert.ToInt32(param.pay_amount);
            mt1501020.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501020.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501020.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501020;
            return msgTemplate;
        }

        /// <summary>
        /// 门诊支付失败通知（1501021）
        /// </summary>
        public IMsg ClinicPayFailMsgTemplate()
        {
            // Builds the 1501021 message. It has the same fields as the 1501018 builder, and its
            // default memo says the payment did not go through and a refund will follow.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.门诊支付失败;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501021 mt1501021 = new MsgTemplate1501021();
            mt1501021.pat_name = param.pat_name;
            mt1501021.pat_hospital_id = param.pat_hospital_id;
            mt1501021.department_name = param.department_name;
            // Same whole-number parse as the pending-payment builder: a decimal amount string
            // throws FormatException and a null string gives 0.
            mt1501021.pay_amount = Convert.ToInt32(param.pay_amount) ;

            mt1501021.memo = string.IsNullOrEmpty(param.memo) ? "本次支付未成功，系统会尽快为您退款。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501021.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501021.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501021;
            return msgTemplate;
        }

        /// <summary>
        /// 药品寄送通知（1501034）
        /// </summary>
        public IMsg GetMedicineMsgTemplate()
        {
            // Builds the 1501034 message. medicine and address are copied from param unchanged,
            // with no patient appointment or department fields.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.药品邮寄;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501034 mt1501034 = new MsgTemplate1501034();
            mt1501034.pat_name = param.pat_name;
            mt1501034.pat_hospital_id = param.pat_hospital_id;
            mt1501034.medicine = param.medicine;
            mt1501034.address = param.address;
            mt1501034.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501034.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501034.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501034;
            return msgTemplate;
        }
        /// <summary>
        /// 门诊危机值（1501037）
        /// </summary>
        public IMsg CriticalValueMsgTemplate()
        {
            // Builds the 1501037 message. admission_no is copied without normalization, unlike the
            // three result fields below.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.危机值报告;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501037 mt1501037 = new MsgTemplate1501037();
            mt1501037.pat_name = param.pat_name;
            mt1501037.pat_hospital_id = param.pat_hospital_id;
            mt1501037.admission_no = param.admission_no;
            // These three normalizations turn null into string.Empty. Non-empty values, including
            // whitespace-only text, pass through unchanged.
            mt1501037.critical_value_name =string.IsNullOrEmpty(param.critical_value_name)?string.Empty:param.critical_value_name;
            mt1501037.critical_value_result = string.IsNullOrEmpty(param.critical_value_result)?string.Empty:param.critical_value_result;
            mt1501037.detect_time = string.IsNullOrEmpty(param.detect_time)?string.Empty:param.detect_time;
            mt1501037.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501037.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501037.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501037;
            return msgTemplate;
        }
        /// <summary>
        /// 门诊挂号退款（1501038）
        /// </summary>
        public IMsg ClinicRegFailMsgTemplate()
        {
            // Builds the 1501038 message. It carries the registration's appointment details plus
            // fail_reason, which is copied raw. Its default memo promises a refund within 1-3
            // working days.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.门诊挂号退款;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501038 mt1501038 = new MsgTemplate1501038();
            mt1501038.pat_hospital_id = param.pat_hospital_id;
            mt1501038.pat_name = param.pat_name;
            mt1501038.department_name = param.department_name;
            mt1501038.doc_name = param.doc_name;
            mt1501038.appointment_time = param.appointment_time;
            mt1501038.fail_reason = param.fail_reason;
            mt1501038.memo = string.IsNullOrEmpty(param.memo) ? "系统将会在1-3个工作日为您退款。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501038.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501038.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501038;
            return msgTemplate;
        }
        /// <summary>
        /// 检查报告提醒（1501049）
        /// </summary>
        public IMsg CheckRemindMsgTemplate()
        {
            // Builds the report-reminder message under status 检查报告提醒 using a MsgTemplate1501047
            // payload object. It fills the same inspection fields as the 1501048 builder plus
            // receipt_time.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.检查报告提醒;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501047 mt1501049 = new MsgTemplate1501047();

            mt1501049.pat_hospital_id = param.pat_hospital_id;
            mt1501049.pat_name = param.pat_name;
            mt1501049.inspect_item = param.inspect_item;
            // inspect_time and receipt_time are normalized so that null becomes empty text.
            // inspect_item and inspect_place are copied as given, so they may be null.
            mt1501049.inspect_time = string.IsNullOrEmpty(param.inspect_time)?string.Empty:param.inspect_time;
            mt1501049.inspect_place = param.inspect_place;
            
            mt1501049.receipt_time = string.IsNullOrEmpty(param.receipt_time)?string.Empty:param.receipt_time;
            mt1501049.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501049.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501049.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501049;
            return msgTemplate;
        }
        /// <summary>
        /// 检查提醒（1501048）
        /// </summary>
        public IMsg InspectRemindMsgTemplate()
        {
            // Builds the 1501048 message. It uses the same inspection fields and normalization as
            // the report reminder above but has no receipt_time.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.检查提醒;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1501048 mt1501048 = new MsgTemplate1501048();

            mt1501048.pat_hospital_id = param.pat_hospital_id;
            mt1501048.pat_name = param.pat_name;
            mt1501048.inspect_item = param.inspect_item;
            mt1501048.inspect_time = string.IsNullOrEmpty(param.inspect_time)?string.Empty:param.inspect_time;
            mt1501048.inspect_place = param.inspect_place;
            mt1501048.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1501048.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1501048.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1501048;
            return msgTemplate;
        }
        /// <summary>
        /// 住院预约手术（1502003）
        /// </summary>
        public IMsg SurgeryAppointmentMsgTemplate()
        {
            // Builds the 1502003 message. Surgery department, doctor and name are normalized from
            // null to empty text, while admission_no and surgery_time are copied raw.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.住院预约手术;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1502003 mt1502003 = new MsgTemplate1502003();
            mt1502003.pat_hospital_id = param.pat_hospital_id;
            mt1502003.pat_name = param.pat_name;
            mt1502003.admission_no = param.admission_no;
            mt1502003.surgery_department = string.IsNullOrEmpty(param.surgery_department)?string.Empty:param.surgery_department;
            mt1502003.surgery_doc = string.IsNullOrEmpty(param.surgery_doc)?string.Empty:param.surgery_doc;
            mt1502003.surgery_name = string.IsNullOrEmpty(param.surgery_name)?string.Empty:param.surgery_name;
            mt1502003.surgery_time = param.surgery_time;
            mt1502003.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1502003.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1502003.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1502003;
            return msgTemplate;
        }
        /// <summary>
        /// 住院预缴费支付失败（1502014）
        /// </summary>
        public IMsg InhospitalPrePayFailMsgTemplate()
        {
            // Builds the 1502014 message. pay_amount is parsed as a whole number without scaling,
            // and pay_time is stamped by getTime at build time. Its default memo is the 1-3
            // working day refund text.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.住院预缴费支付失败;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1502014 mt1502014 = new MsgTemplate1502014();
            mt1502014.pat_hospital_id = param.pat_hospital_id;
            mt1502014.pat_name = param.pat_name;
            mt1502014.admission_no = param.admission_no;
            mt1502014.pay_amount = Convert.ToInt32(param.pay_amount) ;
            mt1502014.pay_time = getTime();
            mt1502014.memo = string.IsNullOrEmpty(param.memo) ? "系统将会在1-3个工作日为您退款。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1502014.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1502014.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1502014;
            return msgTemplate;
        }
        /// <summary>
        /// 住院预缴费支付成功（1502018）
        /// </summary>
        public IMsg InhospitalPrePaySuccessMsgTemplate()
        {
            // Builds the 1502018 message. deposit goes through Convert.ToInt32 with no ×100
            // scaling, unlike ConvertAmountToCentsSafe, so it keeps whatever unit param.deposit is
            // given in.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.住院预缴费支付成功;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1502018 mt1502018 = new MsgTemplate1502018();
            mt1502018.pat_hospital_id = param.pat_hospital_id;
            mt1502018.pat_name = param.pat_name;
            mt1502018.admission_no = param.admission_no;
            mt1502018.deposit = Convert.ToInt32(param.deposit);
            mt1502018.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1502018.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1502018.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1502018;
            return msgTemplate;
        }
        /// <summary>
        /// 出院待办（1502019）
        /// </summary>
        public IMsg OuthospitalTodoMsgTemplate()
        {
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.出院待办;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1502019 mt1502019 = new MsgTemplate1502019();
            mt1502019.pat_hospital_id = param.pat_hospital_id;
            mt1502019.pat_name = param.pat_name;
            mt1502019.admission_no = param.admission_no;
            mt1502019.department_name = param.department_name;
            mt1502019.in_hospital_state = string.IsNullOrEmpty(param.in_hospital_state)?string.Empty:param.in_hospital_state;
            mt1502019.todo = string.IsNullOrEmpty(param.todo)?string.Empty:param.todo;
            mt1502019.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1502019.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1502019.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1502019;
            return msgTemplate;
        }
        /// <summary>
        /// 住院病例拷贝（1502021）
        /// </summary>
        public IMsg InhospitalCaseCopyMsgTemplate()
        {
            // Builds the 1502021 message. apply_status, adudit_status and receive_way are copied
            // from param without normalization.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.住院病例复印;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1502021 mt1502021 = new MsgTemplate1502021();
            mt1502021.pat_hospital_id = param.pat_hospital_id;
            mt1502021.pat_name = param.pat_name;
            mt1502021.admission_no = param.admission_no;
            mt1502021.apply_status = param.apply_status;
            mt1502021.adudit_status = param.adudit_status;
            mt1502021.receive_way = param.receive_way;
            mt1502021.memo = string.IsNullOrEmpty(param.memo) ? "系统将会在1-3个工作日为您退款。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1502021.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1502021.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1502021;
            return msgTemplate;
        }
        /// <summary>
        /// 住院科室通知（1502022）
        /// </summary>
        public IMsg InhospitalDepartmentMsgTemplate()
        {
            // Builds the 1502022 message. address and bed_status are copied raw, while enter_time
            // falls back to "" when null or empty.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.住院科室通知;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1502022 mt1502022 = new MsgTemplate1502022();
            mt1502022.pat_hospital_id = param.pat_hospital_id;
            mt1502022.pat_name = param.pat_name;
            mt1502022.admission_no = param.admission_no;
            mt1502022.address = param.address;
            mt1502022.bed_status = param.bed_status;
            mt1502022.enter_time = string.IsNullOrEmpty(param.enter_time)?"":param.enter_time;
            mt1502022.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1502022.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1502022.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1502022;
            return msgTemplate;
        }
        /// <summary>
        /// 体检预约报导通知（1503001）
        /// </summary>
        public IMsg HealthCheckupSuccessMsgTemplate()
        {
            // Builds the 1503001 message. hospital_name, medical_item and appointment_time are
            // copied unchanged.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.体检预约报导通知;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1503001 mt1503001 = new MsgTemplate1503001();
            mt1503001.pat_hospital_id = param.pat_hospital_id;
            mt1503001.pat_name = param.pat_name;
            mt1503001.hospital_name = param.hospital_name;
            mt1503001.medical_item = param.medical_item;
            mt1503001.appointment_time = param.appointment_time;
            mt1503001.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1503001.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1503001.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1503001;
            return msgTemplate;
        }
        /// <summary>
        /// 体检预约失败告知（1503002）
        /// </summary>
        public IMsg HealthCheckupFailMsgTemplate()
        {
            // Builds the 1503002 message. It fills exactly the same fields as the 1503001 builder,
            // so the two differ only in status and payload type.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.体检预约失败告知;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1503002 mt1503002 = new MsgTemplate1503002();
            mt1503002.pat_hospital_id = param.pat_hospital_id;
            mt1503002.pat_name = param.pat_name;
            mt1503002.hospital_name = param.hospital_name;
            mt1503002.medical_item = param.medical_item;
            mt1503002.appointment_time = param.appointment_time;
            mt1503002.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1503002.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1503002.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1503002;
            return msgTemplate;
        }
        /// <summary>
        /// 门诊复诊建议（1505002）
        /// </summary>
        public IMsg FollowupStatusMsgTemplate()
        {
            // Builds the 1505002 message. follow_up_status is copied raw.
            MsgTemplate msgTemplate = new MsgTemplate();
            msgTemplate.status = MsgTemplateStatus.门诊复诊建议;
            msgTemplate.open_id = param.open_id;
            msgTemplate.order_id = param.order_id;
            msgTemplate.msg_id = param.msg_id;
            MsgTemplate1505002 mt1505002 = new MsgTemplate1505002();
            mt1505002.pat_hospital_id = param.pat_hospital_id;
            mt1505002.pat_name = param.pat_name;
            mt1505002.department_name = param.department_name;
            // The payload's appointment_date is filled from param.appointment_time, the same
            // source field the other builders use for appointment_time.
            mt1505002.appointment_date = param.appointment_time;
            mt1505002.follow_up_status = param.follow_up_status;
            mt1505002.memo = string.IsNullOrEmpty(param.memo) ? "感谢您对本院的信任，祝您早日康复。" : param.memo;
            if (page_type == "web")
            {
                redirect_page_web re = new redirect_page_web();
                re.url = param.url;
                mt1505002.redirect_Page = re;
            }
            if (page_type == "miniprogram")
            {
                redirect_page_mini_program re1 = new redirect_page_mini_program();
                re1.fullpath = param.fullpath;
                mt1505002.redirect_Page = re1;
            }
            msgTemplate.business_info = mt1505002;
            return msgTemplate;
        }
        /// <summary>
        /// 日期转整数
        /// </summary>
        /// <returns></returns>

        public int getTime()
        {
            // Returns whole seconds since the Unix epoch, measured from DateTime.UtcNow so the
            // local time zone does not shift the result. Convert.ToInt32 on the double rounds to
            // the nearest integer with ties to even, so 1.5 seconds gives 2. Once the count
            // exceeds int.MaxValue (2147483647), Convert throws OverflowException.
            return Convert.ToInt32((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
        }
    }
}
