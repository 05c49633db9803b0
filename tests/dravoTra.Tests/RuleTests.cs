/*
 * Checks shared rules the screens rely on: decimal-text validation, the reply a failed POST
 * returns, the language tables and captions, and the big-data barcode check. Tests that touch
 * forms or messages run inside a Harness, which their using block disposes.
 */
using System.Collections;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;
using Xunit;

namespace dravoTra.Tests
{
    /// <summary>The shared rules the screens rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// "1.255" fails for its third decimal, "1." for having no digit after the point, and empty
        /// text fails too.
        /// </summary>
        [Theory]
        [InlineData("12", true)]
        [InlineData("12.5", true)]
        [InlineData("0.25", true)]
        [InlineData("1.255", false)]
        [InlineData("1.", false)]
        [InlineData("abc", false)]
        [InlineData("", false)]
        public void IsDecimalSign_takes_numbers_with_at_most_two_decimals(string text, bool ok)
        {
            Assert.Equal(ok, DataValidate.IsDecimalSign(text));
        }

        [Fact]
        public void PostJson_failure_is_a_reply_envelope_with_the_error()
        {
            // Nothing is expected to answer on port 1 of the local host, so this follows the
            // failure path: the reply still parses as the common envelope, with a code other than
            // "1" and a non-empty msg, instead of throwing.
            string reply = new PostJson().PostData("http://127.0.0.1:1/wmspda/x", "{}");
            CommonNoDataDTO dto = JsonConvert.DeserializeObject<CommonNoDataDTO>(reply);
            Assert.NotEqual("1", dto.code);
            Assert.False(string.IsNullOrEmpty(dto.msg));
        }

        [Fact]
        public void MultiLanguage_reads_messages_and_switches_captions()
        {
            using (new Harness())
            {
                Hashtable zh = languages.MultiLanguage.ReadMessage("common", "ChineseSimplified");
                Hashtable en = languages.MultiLanguage.ReadMessage("common", "English");
                Assert.Contains("20", (string)zh["message1"]);
                Assert.NotEqual(zh["message1"], en["message1"]);

                // LoadLanguage uses the default language, so it is set first; the login button
                // then gets its English caption.
                languages.MultiLanguage.SetDefaultLanguage("English");
                Assert.Equal("English", languages.MultiLanguage.GetDefaultLanguage());
                using (Form_Login login = new Form_Login())
                {
                    languages.MultiLanguage.LoadLanguage(login);
                    Assert.Equal("Login", Harness.Get<Button>(login, "btnLogin").Text);
                }
            }
        }

        [Fact]
        public void Big_data_barcode_check_goes_on_past_a_matching_prefix_and_suffix()
        {
            using (new Harness())
            {
                RfWebService.serialSupplyRule rule = new RfWebService.serialSupplyRule { prefix = "AB", suffix = "Z", illegalCharacter = "#" };
                bool ok = true;
                // "AB#Z" matches prefix "AB" and suffix "Z", so the check goes on to illegal
                // characters and raises only the question naming "#". Because ok starts true,
                // seeing false shows that the method's answer was stored.
                Assert.Equal(new[] { "辅助校验：条码中存在非法字符（#）,是否继续？" }, Harness.Run(() => ok = new PublicFunc().checkBarcode_bigdata("AB#Z", rule)));
                Assert.False(ok);
            }
        }
    }
}
