/*
 * Verifies how MedicalAssistantApi.getMsgTemplate turns one MedicalAssistantInitParam into a
 * MsgTemplate envelope whose business_info type depends on the status code. Builders pairs each
 * status constant with the template type expected for it and feeds the theory, while Param
 * supplies shared values so only status and amount vary. Further tests cover link selection by
 * page type, memo defaulting, unknown statuses and the yuan-to-cents conversion used by amount
 * fields.
 */
using System;
using System.Collections.Generic;
using PayLib.Common;
using PayLib.Common.Zalribex;
using PayLib.Entity;
using PayLib.Entity.online.MPWeChat;
using Xunit;

namespace PayLib.Tests
{
    public class MedicalAssistantApiTests
    {
        /// <summary>
        /// Each row is a status constant and the business_info type it must produce, so a status is
        /// covered by the theory only if it has a row here.
        /// </summary>
        public static IEnumerable<object[]> Builders()
        {
            yield return new object[] { MsgTemplateStatus.预约挂号, typeof(MsgTemplate1501001) };
            yield return new object[] { MsgTemplateStatus.现场取号, typeof(MsgTemplate1501002) };
            yield return new object[] { MsgTemplateStatus.当日取号, typeof(MsgTemplate1501003) };
            yield return new object[] { MsgTemplateStatus.取消挂号, typeof(MsgTemplate1501004) };
            yield return new object[] { MsgTemplateStatus.账户创建成功, typeof(MsgTemplate1501005) };
            yield return new object[] { MsgTemplateStatus.就诊卡创建成功, typeof(MsgTemplate1501006) };
            yield return new object[] { MsgTemplateStatus.专家停诊, typeof(MsgTemplate1501010) };
            yield return new object[] { MsgTemplateStatus.就诊候诊, typeof(MsgTemplate1501014) };
            yield return new object[] { MsgTemplateStatus.门诊待支付, typeof(MsgTemplate1501018) };
            yield return new object[] { MsgTemplateStatus.门诊支付成功, typeof(MsgTemplate1501019) };
            yield return new object[] { MsgTemplateStatus.取号机打印, typeof(MsgTemplate1501020) };
            yield return new object[] { MsgTemplateStatus.门诊支付失败, typeof(MsgTemplate1501021) };
            yield return new object[] { MsgTemplateStatus.药品邮寄, typeof(MsgTemplate1501034) };
            yield return new object[] { MsgTemplateStatus.危机值报告, typeof(MsgTemplate1501037) };
            yield return new object[] { MsgTemplateStatus.门诊挂号退款, typeof(MsgTemplate1501038) };
            yield return new object[] { MsgTemplateStatus.检查提醒, typeof(MsgTemplate1501048) };
            yield return new object[] { MsgTemplateStatus.检查报告提醒, typeof(MsgTemplate1501047) };
            yield return new object[] { MsgTemplateStatus.住院预约手术, typeof(MsgTemplate1502003) };
            yield return new object[] { MsgTemplateStatus.住院预缴费支付失败, typeof(MsgTemplate1502014) };
            yield return new object[] { MsgTemplateStatus.住院预缴费支付成功, typeof(MsgTemplate1502018) };
            yield return new object[] { MsgTemplateStatus.出院待办, typeof(MsgTemplate1502019) };
            yield return new object[] { MsgTemplateStatus.住院病例复印, typeof(MsgTemplate1502021) };
            yield return new object[] { MsgTemplateStatus.住院科室通知, typeof(MsgTemplate1502022) };
            yield return new object[] { MsgTemplateStatus.体检预约报导通知, typeof(MsgTemplate1503001) };
            yield return new object[] { MsgTemplateStatus.体检预约失败告知, typeof(MsgTemplate1503002) };
            yield return new object[] { MsgTemplateStatus.门诊复诊建议, typeof(MsgTemplate1505002) };
        }

        /// <summary>
        /// Amount is text in yuan so tests can pass both integer and decimal inputs. The other
        /// fields are fixed, and the assertions compare against them.
        /// </summary>
        private static MedicalAssistantInitParam Param(int status, string payAmount)
        {
            return new MedicalAssistantInitParam
            {
                status = status,
                open_id = "o-patient-1",
                order_id = "ORD20261214001",
                msg_id = "m-1",
                pat_name = "张三",
                pat_hospital_id = "H0001",
                pay_amount = payAmount,
                deposit = "2000",
                url = "http://127.0.0.1/h5/order",
                fullpath = "/pages/order/detail?id=1"
            };
        }

        [Theory]
        [MemberData(nameof(Builders))]
        public void EachStatusBuildsItsTemplateWithEnvelopeDefaultMemoAndMiniProgramLink(int status, Type template)
        {
            // The page type miniprogram makes the builder attach a mini program link built from
            // fullpath and the configured appid.
            MsgTemplate msg = (MsgTemplate)new MedicalAssistantApi().getMsgTemplate(Param(status, "35"), "miniprogram");

            Assert.Equal(status, msg.status);
            Assert.Equal("o-patient-1", msg.open_id);
            Assert.Equal("ORD20261214001", msg.order_id);
            Assert.Equal("m-1", msg.msg_id);
            Assert.IsType(template, msg.business_info);
            // memo is read by reflection because each template type declares its own. The builder
            // default must be non-empty when the param sets none.
            Assert.False(string.IsNullOrEmpty((string)template.GetProperty("memo").GetValue(msg.business_info)));
            redirect_page_mini_program link = Assert.IsType<redirect_page_mini_program>(msg.business_info.redirect_Page);
            Assert.Equal("/pages/order/detail?id=1", link.fullpath);
            // The appid comes from MPConfig.readConfig, so this assertion depends on the
            // MPConfig.json in the test output.
            Assert.Equal(MPConfig.readConfig().appid, link.appid);
            Assert.StartsWith("wx", link.appid);
        }

        [Fact]
        public void ClinicPaySuccessConvertsYuanToCentsAndWebAttachesTheUrl()
        {
            // A pay amount of 35.50 yuan becomes 3550 cents. The web page type attaches the
            // param's url instead of a mini program link.
            MsgTemplate msg = (MsgTemplate)new MedicalAssistantApi().getMsgTemplate(Param(MsgTemplateStatus.门诊支付成功, "35.50"), "web");

            MsgTemplate1501019 info = Assert.IsType<MsgTemplate1501019>(msg.business_info);
            Assert.Equal(3550, info.pay_amount);
            Assert.Equal("http://127.0.0.1/h5/order", Assert.IsType<redirect_page_web>(info.redirect_Page).url);
        }

        [Fact]
        public void OnlyExactPageTypesAttachALink()
        {
            // Page type matching is case-sensitive: Web matches neither web nor miniprogram, so no
            // link is attached.
            MsgTemplate msg = (MsgTemplate)new MedicalAssistantApi().getMsgTemplate(Param(MsgTemplateStatus.预约挂号, "35"), "Web");

            Assert.Null(msg.business_info.redirect_Page);
        }

        [Fact]
        public void AStatusThatNoBuilderServesReturnsNullEvenAfterAnEarlierMessage()
        {
            MedicalAssistantApi api = new MedicalAssistantApi();
            // No builder serves 1501099, so getMsgTemplate returns null instead of throwing.
            Assert.Null(api.getMsgTemplate(Param(1501099, "35")));

            // A successful call in between must not leave state that lets a later unknown status
            // reuse the earlier builder.
            api.getMsgTemplate(Param(MsgTemplateStatus.预约挂号, "35"));
            Assert.Null(api.getMsgTemplate(Param(1501099, "35")));
        }

        [Fact]
        public void AGivenMemoIsKeptAndAMissingOneTakesTheBuilderDefault()
        {
            MedicalAssistantInitParam param = Param(MsgTemplateStatus.预约挂号, "35");
            // The same param object is reused, and memo is set only after this first result has
            // been taken.
            MsgTemplate1501001 defaulted = (MsgTemplate1501001)((MsgTemplate)new MedicalAssistantApi().getMsgTemplate(param)).business_info;
            param.memo = "请携带医保卡";
            MsgTemplate1501001 given = (MsgTemplate1501001)((MsgTemplate)new MedicalAssistantApi().getMsgTemplate(param)).business_info;

            Assert.Equal("请到自助机完成取号！", defaulted.memo);
            Assert.Equal("请携带医保卡", given.memo);
        }

        /// <summary>
        /// 12.345 yields 1234 because the third decimal is dropped, not rounded up to 1235.
        /// </summary>
        [Theory]
        [InlineData("12.50", 1250)]
        [InlineData("12.345", 1234)]
        public void YuanTextBecomesCentsDroppingFractionsOfACent(string yuan, int cents)
        {
            Assert.Equal(cents, MedicalAssistantApi.ConvertAmountToCentsSafe(yuan));
        }

        /// <summary>
        /// Assert.Throws requires the exact type, so whitespace and non-numeric text must both
        /// throw the base Exception.
        /// </summary>
        [Theory]
        [InlineData(" ")]
        [InlineData("abc")]
        public void BlankOrBadYuanTextThrows(string yuan)
        {
            Assert.Throws<Exception>(() => MedicalAssistantApi.ConvertAmountToCentsSafe(yuan));
        }

        [Fact]
        public void IntegerAmountBuildersRejectDecimalText()
        {
            // The 门诊待支付 builder does not convert decimal text to cents. "12.50" fails with
            // FormatException instead.
            Assert.Throws<FormatException>(() => new MedicalAssistantApi().getMsgTemplate(Param(MsgTemplateStatus.门诊待支付, "12.50")));
        }
    }
}
