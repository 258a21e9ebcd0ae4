/*
 * Posts navigation events through a Browser opened on a concept and checks the key, fields and
 * messages that come back, against sample data reloaded before each test.
 */
using System.Collections.Generic;
using Xunit;

namespace Tconcep4.Tests
{
    // First, Previous, Next, Last, Get and Select load the right concept with its lines.
    public class NavigationTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from the freshly loaded
        /// sample rows.
        /// </summary>
        public NavigationTests() => PageFixture.Reset();

        /// <summary>
        /// The message defaults to empty because Messages returns an empty string when the page
        /// shows no message spans.
        /// </summary>
        static void Step(Browser b, string evt, string conId, string message = "")
        {
            b.Post(evt);
            Assert.Equal(conId, b.Field("CONID"));
            Assert.Equal(message, PageFixture.Messages(b.Html));
        }

        [Fact]
        public void ButtonsMoveThroughTheConceptsInKeyOrderAndStopAtTheEnds()
        {
            using var b = PageFixture.NewBrowser();
            b.Open("7,0");
            Step(b, "ENEXT.", "12");
            Assert.Equal("Presentismo", b.Field("CONDESC"));
            // At the last key, Next stays on concept 12 and only reports that there are no more
            // records.
            Step(b, "ENEXT.", "12", "No hay más registros");
            Step(b, "EFIRST.", "3");
            Assert.Equal("Horas extras", b.Field("CANDESC_0001"));
            Step(b, "EPREVIOUS.", "3", "No hay más registros");
            Step(b, "ENEXT.", "7");
            Step(b, "EPREVIOUS.", "3");
            Step(b, "ELAST.", "12");
            Assert.Equal("UPD", b.Field("Mode"));
        }

        [Fact]
        public void GetAndSelectReloadTheKeyShown()
        {
            using var b = PageFixture.NewBrowser();
            b.Open("3,0");
            PageFixture.Sql("UPDATE Concept SET ConDesc = 'Otra' WHERE ConId = 3");
            Step(b, "EGET.", "3");
            Assert.Equal("Otra", b.Field("CONDESC"));
            PageFixture.Sql("UPDATE Concept SET ConDesc = 'Tercera' WHERE ConId = 3");
            Step(b, "ESELECT.", "3");
            Assert.Equal("Tercera", b.Field("CONDESC"));
            // Asking for an unknown key switches the page to insert mode.
            b.Post("EGET.", new Dictionary<string, string> { ["CONID"] = "55" });
            Assert.Equal("No existe el registro", PageFixture.Messages(b.Html));
            Assert.Equal("INS", b.Field("Mode"));
        }
    }
}
