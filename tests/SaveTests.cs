/*
 * Posts Confirm (EENTER.), Check and Delete events with altered form fields, then checks both the
 * page's messages and the database rows. Grid edits are sent as row-suffixed field names, with the
 * nIsMod flag set on each changed or new row. Every test starts from reloaded sample data. Failed
 * saves must leave the database untouched while the page keeps the typed values. A second
 * connection and direct SQL stand in for another user who locks or edits the concept.
 */
using System.Collections.Generic;
using Npgsql;
using Xunit;

namespace Tconcep4.Tests
{
    // Confirm, Check and Delete, with their checks, and the form's integrity.
    public class SaveTests
    {
        public SaveTests() => PageFixture.Reset();

        /// <summary>
        /// Callers pass the table and WHERE clause after FROM; PostgreSQL's count(*) is a bigint,
        /// so Npgsql returns a long and the cast holds.
        /// </summary>
        static long Count(string sql, params object[] args) => (long)PageFixture.Scalar("SELECT count(*) FROM " + sql, args);

        /// <summary>
        /// Builds the fields of a grid row with the given suffix, such as "0003", and marks the row
        /// as modified; the arguments map in order to CanLin, CanUsar, CanNro, BasId and ConIdCant.
        /// </summary>
        static Dictionary<string, string> NewLine(string row, string lin, string usar, string nro, string basId, string conIdCant) => new()
        {
            ["CANLIN_" + row] = lin, ["CANUSAR_" + row] = usar, ["CANNRO_" + row] = nro, ["BASID_" + row] = basId,
            ["CONIDCANT_" + row] = conIdCant, ["nIsMod_30_" + row] = "1",
        };

        /// <summary>
        /// Merges the maps left to right, so a later map wins on a repeated key.
        /// </summary>
        static Dictionary<string, string> Join(params Dictionary<string, string>[] parts)
        {
            var all = new Dictionary<string, string>();
            foreach (var part in parts) foreach (var kv in part) all[kv.Key] = kv.Value;
            return all;
        }

        [Fact]
        public void ConfirmInsertsANewConceptWithItsLines()
        {
            using var b = PageFixture.NewBrowser();
            b.Open("20,0");
            // CONPORR1 uses a comma as decimal separator; "5,5" is read back from the database as
            // 5.5.
            b.Post("EENTER.", Join(new() { ["CONDESC"] = "Nocturnidad", ["CONPORR1"] = "5,5" },
                NewLine("0001", "1", "BAS", "0", "1", "7"), NewLine("0002", "2", "ACH", "5", "1", "3")));
            Assert.Equal("Datos agregados", PageFixture.Messages(b.Html));
            Assert.Equal("Nocturnidad", PageFixture.Scalar("SELECT ConDesc FROM Concept WHERE ConId = 20"));
            Assert.Equal(5.5m, PageFixture.Scalar("SELECT ConPorR1 FROM Concept WHERE ConId = 20"));
            Assert.Equal("BAS,ACH", PageFixture.Scalar("SELECT string_agg(CanUsar, ',' ORDER BY CanLin) FROM Concept4 WHERE ConId = 20"));
        }

        [Fact]
        public void ConfirmUpdatesHeaderAndModifiedNewAndDeletedLines()
        {
            using var b = PageFixture.NewBrowser();
            b.Open("3,0");
            b.Post("EENTER.", Join(new()
            {
                ["CONPORR1"] = "20,000", ["CANOBSERVA_0001"] = "Otra", ["nIsMod_30_0001"] = "1",
                ["vNRCDDELETED_30_0002"] = "1", ["nRcdDeleted_30_0002"] = "1",
            }, NewLine("0003", "5", "XBA", "0", "1", "12")));
            Assert.Equal("Datos actualizados", PageFixture.Messages(b.Html));
            Assert.Equal(20m, PageFixture.Scalar("SELECT ConPorR1 FROM Concept WHERE ConId = 3"));
            Assert.Equal("1:Otra,5:", PageFixture.Scalar("SELECT string_agg(CanLin || ':' || coalesce(CanObserva, ''), ',' ORDER BY CanLin) FROM Concept4 WHERE ConId = 3"));
            // After the save the grid is reloaded, so row 0002 now shows the added line and its
            // looked-up description.
            Assert.Equal("Sueldo base func. subrogado", b.Field("CANDESC_0002"));
        }

        [Fact]
        public void ConfirmWithAnErrorSavesNothing()
        {
            // Each case pairs one bad value with the expected message: a negative percentage,
            // unknown keys on a line, and a new line reusing line key 1.
            var errors = new (string message, Dictionary<string, string> post)[]
            {
                ("Número no válido", new() { ["CONPORR4"] = "-1" }),
                ("No existe 'Basicos'.", new() { ["BASID_0001"] = "99", ["nIsMod_30_0001"] = "1" }),
                ("No existe 'Concepto para calculo de cantidad'.", new() { ["CONIDCANT_0002"] = "99", ["nIsMod_30_0002"] = "1" }),
                ("Registro ya existe", NewLine("0003", "1", "BAS", "0", "1", "7")),
            };
            // A fresh browser per case reopens concept 3, so one case's form state cannot carry
            // into the next.
            foreach (var (message, post) in errors)
            {
                using var b = PageFixture.NewBrowser();
                b.Open("3,0");
                post["CONDESC"] = "Cambiada";
                b.Post("EENTER.", post);
                Assert.Contains(message, PageFixture.Messages(b.Html));
                // The unchanged description and line count show that the whole save was dropped,
                // not only the bad line.
                Assert.Equal("Horas extras", PageFixture.Scalar("SELECT ConDesc FROM Concept WHERE ConId = 3"));
                Assert.Equal(2, Count("Concept4 WHERE ConId = 3"));
                // The page keeps the typed description so the user can correct and resend it.
                Assert.Equal("Cambiada", b.Field("CONDESC"));
            }
        }

        [Fact]
        public void ConfirmRefusesAConceptLockedOrChangedSinceItWasLoaded()
        {
            using var b = PageFixture.NewBrowser();
            b.Open("3,0");
            // The second connection's transaction holds a row lock on concept 3 until this block
            // ends, so the save must report the lock.
            using (var other = new NpgsqlConnection(PageFixture.DbConn))
            {
                other.Open();
                using var tx = other.BeginTransaction();
                new NpgsqlCommand("SELECT ConId FROM Concept WHERE ConId = 3 FOR UPDATE", other, tx).ExecuteNonQuery();
                b.Post("EENTER.", new Dictionary<string, string> { ["CONDESC"] = "Cambiada" });
                Assert.Equal("El registro de Concept está bloqueado por otro usuario", PageFixture.Messages(b.Html));
            }
            // Once the lock is gone, a direct change to the row makes the values the page loaded
            // stale, so Confirm reports a concurrent change.
            PageFixture.Sql("UPDATE Concept SET ConPorR2 = 1 WHERE ConId = 3");
            b.Post("EENTER.", new Dictionary<string, string> { ["CONDESC"] = "Cambiada" });
            Assert.Equal("El registro de Concept fue modificado por otro usuario", PageFixture.Messages(b.Html));
            Assert.Equal("Horas extras", PageFixture.Scalar("SELECT ConDesc FROM Concept WHERE ConId = 3"));
        }

        [Fact]
        public void CheckValidatesAndSavesNothing()
        {
            using var b = PageFixture.NewBrowser();
            b.Open("3,0");
            b.Post("ECHECK.", Join(new() { ["CONDESC"] = "Cambiada" }, NewLine("0003", "5", "BAS", "0", "1", "7")));
            Assert.Equal("Confirme los datos", PageFixture.Messages(b.Html));
            // Check keeps the pending edits in the form, including the new line in row 0003.
            Assert.Equal("Cambiada", b.Field("CONDESC"));
            Assert.Equal("5", b.Field("CANLIN_0003"));
            Assert.Equal("Horas extras", PageFixture.Scalar("SELECT ConDesc FROM Concept WHERE ConId = 3"));
            Assert.Equal(2, Count("Concept4 WHERE ConId = 3"));

            // This post reuses the form returned by the first Check.
            b.Post("ECHECK.", new Dictionary<string, string> { ["BASID_0001"] = "99", ["nIsMod_30_0001"] = "1" });
            Assert.Equal("No existe 'Basicos'.", PageFixture.Messages(b.Html));
        }

        [Fact]
        public void DeleteRemovesTheConceptAndItsLines()
        {
            using var b = PageFixture.NewBrowser();
            b.Open("3,0");
            // No overrides are needed because the form already holds the loaded concept.
            b.Post("EDELETE.");
            Assert.Equal("Datos eliminados", PageFixture.Messages(b.Html));
            Assert.Equal(0, Count("Concept WHERE ConId = 3"));
            Assert.Equal(0, Count("Concept4 WHERE ConId = 3"));
        }

        [Fact]
        public void DeleteIsRefusedWhileTheConceptIsReferencedOrNotLoaded()
        {
            using var b = PageFixture.NewBrowser();
            b.Open("7,0");
            // A Concept4 line in the sample data refers to concept 7, which blocks its removal.
            b.Post("EDELETE.");
            Assert.Equal("No se puede eliminar: hay registros de Concept4 que lo usan", PageFixture.Messages(b.Html));

            // A TipLic row that points to concept 12 through TLicConId2 blocks it in the same way.
            PageFixture.Sql("INSERT INTO TipLic (TLicId, TLicConId2) VALUES ('V', 12)");
            b.Open("12,0");
            b.Post("EDELETE.");
            Assert.Equal("No se puede eliminar: hay registros de TipLic que lo usan", PageFixture.Messages(b.Html));

            // Changing CONID to a key other than the one loaded makes Delete refuse until that key
            // is fetched.
            b.Post("EDELETE.", new Dictionary<string, string> { ["CONID"] = "3" });
            Assert.Equal("Debe obtener el registro antes de eliminarlo", PageFixture.Messages(b.Html));
            // All sample rows remain: three concepts and two lines.
            Assert.Equal(3, Count("Concept"));
            Assert.Equal(2, Count("Concept4"));
        }

        [Fact]
        public void AlteredProtectedValuesAreForbidden()
        {
            using var b = PageFixture.NewBrowser();
            b.Open("3,0");
            // Changing the protected CONIMPUNIT value makes the page answer 403 instead of saving.
            b.Post("EENTER.", new Dictionary<string, string> { ["CONIMPUNIT"] = "N", ["CONDESC"] = "Cambiada" });
            Assert.Equal(403, (int)b.Status);
            // Reopening gives a fresh form and hsh value before the second tamper, which alters
            // hsh itself.
            b.Open("3,0");
            b.Post("EENTER.", new Dictionary<string, string> { ["hsh"] = "x" + b.Field("hsh"), ["CONDESC"] = "Cambiada" });
            Assert.Equal(403, (int)b.Status);
            Assert.Equal("Horas extras", PageFixture.Scalar("SELECT ConDesc FROM Concept WHERE ConId = 3"));
        }
    }
}
