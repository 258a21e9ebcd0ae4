/*
 * Checks the JSON text that the page's Ajax entry points send back over HTTP at PageFixture.Url.
 * Plain GET queries drive the lookups, the description formula and the new-row request. Form posts
 * under the gxajaxEvt prefix drive the validation events. Each test runs against a freshly reset
 * fixture.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Tconcep4.Tests
{
    // The answers to the page's Ajax requests.
    public class AjaxTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the fixture is reset before each one and
        /// rows inserted by one test do not reach another.
        /// </summary>
        public AjaxTests() => PageFixture.Reset();

        static readonly HttpClient Http = new HttpClient();

        /// <summary>
        /// The query is appended unencoded after "?", so the commas that separate the action's
        /// arguments reach the page as they are; .Result blocks until the answer arrives.
        /// </summary>
        static string Get(string query) => Http.GetStringAsync(PageFixture.Url + "?" + query).Result;

        static string Event(string query, Dictionary<string, string> form) =>
            Http.PostAsync(PageFixture.Url + "?gxajaxEvt," + query, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;

        [Fact]
        public void ValidationEventsAnswerTheValuesTheyAssign()
        {
            // The ",0002" after the event name goes with form fields suffixed "_0002", which are
            // the grid row's copies of the fields.
            Assert.Contains("\"A335CanDesc\":\"Sueldo base\"", Event("VALID_BASID,0002", new() { ["BASID_0002"] = "1", ["CANUSAR_0002"] = "BAS", ["CANNRO_0002"] = "0" }));
            Assert.Contains("No existe \\u0027Basicos\\u0027.", Event("VALID_BASID", new() { ["BASID"] = "99", ["CANUSAR"] = "BAS" }));
            Assert.Contains("\"A333CanAcuPeri\":\"M\"", Event("VALID_CANNRO", new() { ["CANUSAR"] = "ACH", ["CANNRO"] = "5" }));
            Assert.Contains("\"A333CanAcuPeri\":\"\"", Event("VALID_CANNRO", new() { ["CANUSAR"] = "ACH", ["CANNRO"] = "6" }));
            Assert.Contains("\"A345ConIdCantT\":\"2\"", Event("VALID_CONIDCANT", new() { ["CONIDCANT"] = "7" }));
            Assert.Contains("calculo de cantidad", Event("VALID_CONIDCANT", new() { ["CONIDCANT"] = "70" }));
            string conId = Event("VALID_CONID", new() { ["CONID"] = "3", ["CONPIDESUB"] = "0" });
            Assert.Contains("\"A29ConDesc\":\"Horas extras\"", conId);
            Assert.Contains("\"A296ConPideSub\":\"1\"", conId);
            Assert.Contains("\"Gx_mode\":\"UPD\"", conId);
        }

        [Fact]
        public void LookupsAndTheDescriptionFormulaAnswerInTheirShapes()
        {
            PageFixture.Sql("INSERT INTO Acumulador VALUES ('L', 4, 'Licencias'), ('M', 6, 'Meses'), ('H', 4, 'Horas')");
            Assert.Equal("[[\"Sueldo base\"]]", Get("gxajaxExecAct_gxLoad_7,1"));
            // An id with no matching row answers an empty value followed by 101, instead of the
            // plain nested array seen for id 1.
            Assert.Equal("[[\"\"],101]", Get("gxajaxExecAct_gxLoad_7,99"));
            Assert.Equal("[[\"M\"]]", Get("gxajaxExecAct_gxLoad_6,3,1,ACH,5"));
            Assert.Equal("[[\"2\"]]", Get("gxajaxExecAct_gxLoad_8,7"));
            var formula = new Dictionary<string, string>
            {
                ["5,ACH,"] = "Horas extras", ["4,ACL,"] = "Licencias", ["6,ACM,"] = "Meses", ["4,ACM,"] = "*****",
                ["7,IMP,"] = "Importe de presentismo", ["8,IMP,"] = "*****", ["0,XBA,Sueldo"] = "Sueldo func. subrogado",
                ["0,IB,Sueldo"] = "Sueldo", ["0,AGN,"] = "Aguinaldo", ["0,ZZZ,"] = "",
            };
            // Each key is the comma-separated argument list after the action name; every case
            // expects its text wrapped as [["text"],101].
            foreach (var kv in formula)
                Assert.Equal("[[\"" + kv.Value + "\"],101]", Get("gxajaxExecAct_GX3ASACANDESC0T30," + kv.Key));
        }

        [Fact]
        public void NewRowRequestAnswersTheRequestedBlankRows()
        {
            // With a row count of 7 and a starting index of 6, the answer covers rows 0006 and
            // 0007, and the missing _0008 shows it stops at the count.
            string rows = Get("gxajaxNewRow_Grid1&nRC_GXsfl_95=7&nGXsfl_95_idx=6&sGXsfl_95_idx=0006");
            Assert.Contains("\"CANLIN_0006\":\"0\"", rows);
            Assert.Contains("\"nRcdExists_30_0007\":\"0\"", rows);
            Assert.DoesNotContain("_0008", rows);
        }
    }
}
