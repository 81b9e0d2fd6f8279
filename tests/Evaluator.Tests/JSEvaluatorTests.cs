#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using Evaluator.Code;
using Microsoft.JScript;
using Xunit;

#endregion

namespace Evaluator.Tests
{
    public class JSEvaluatorTests
    {
        private static JSEvaluatorParameter Parameter(int type, object value)
        {
            JSEvaluatorParameter parameter = new JSEvaluatorParameter();
            parameter.ParameterType = type;
            parameter.ParameterValue = value;
            return parameter;
        }

        private static JSEvaluator Named(string statement, string uno)
        {
            JSEvaluator e1 = new JSEvaluator();
            e1.Statement = statement;
            e1.ParametersByNameTyped = new Dictionary<string, JSEvaluatorParameter>();
            e1.ParametersByNameTyped.Add("Uno", Parameter(JSEvaluatorParameter.STRING, uno));
            return e1;
        }

        [Fact]
        public void DefaultStatementGivesHola()
        {
            JSEvaluator e1 = new JSEvaluator();
            e1.Statement = "parameter1=\"HOLA\";\nparameter1";
            e1.isActiveInjectionPrevent = true;
            e1.isHTMLEncode = true;

            Assert.Equal("HOLA", e1.ToString());
        }

        [Fact]
        public void PositionalParametersAreWrittenInTheInvariantCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                JSEvaluator e1 = new JSEvaluator();
                e1.Statement = "{@1} + {@2}";
                e1.ParametersByIndex = new ArrayList();
                e1.ParametersByIndex.Add(Parameter(JSEvaluatorParameter.INTEGER, 36));
                e1.ParametersByIndex.Add(Parameter(JSEvaluatorParameter.DOUBLE, 4.5));

                Assert.Equal("36 + 4.5", e1.GetFinalJScriptStatement());
                Assert.Equal("40.5", e1.ToString());

                e1.ParametersByIndex[0] = null;
                Assert.Equal("{@1} + 4.5", e1.GetFinalJScriptStatement());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void NamedParametersQuoteStringsAndInsertObjectsAsCode()
        {
            JSEvaluator e1 = Named("{@Uno} + {@Dos}", "29");
            e1.ParametersByNameTyped.Add("Dos", Parameter(JSEvaluatorParameter.OBJECT, "56"));

            Assert.Equal("\"29\" + 56", e1.GetFinalJScriptStatement());
            Assert.Equal("2956", e1.ToString());
        }

        [Theory]
        [InlineData(false, "a1")]
        [InlineData(true, "a\" + 1 + \"")]
        public void InjectionPreventionKeepsStringsInsideTheirLiteral(bool prevent, string expected)
        {
            JSEvaluator e1 = Named("{@Uno}", "a\" + 1 + \"");
            e1.isActiveInjectionPrevent = prevent;

            Assert.Equal(expected, e1.ToString());
        }

        [Theory]
        [InlineData(true, false, "<b>", "&lt;b&gt;")]
        [InlineData(false, true, "a b&c", "a+b%26c")]
        public void StringsAreEncodedWhenTicked(bool html, bool url, string value, string expected)
        {
            JSEvaluator e1 = Named("{@Uno}", value);
            e1.isHTMLEncode = html;
            e1.isURLEncode = url;

            Assert.Equal(expected, e1.ToString());
        }

        [Theory]
        [InlineData("new ActiveXObject(\"Scripting.FileSystemObject\")")]
        [InlineData("System.IO.File.Exists(\"/etc/hostname\")")]
        [InlineData("new System.Data.DataTable(\"t\").TableName")]
        [InlineData("{@Dos}.File.Exists(\"/etc/hostname\")")]
        public void PermissionsRefuseWhatIsNotTicked(string statement)
        {
            JSEvaluator e1 = Named(statement, "");
            e1.ParametersByNameTyped.Add("Dos", Parameter(JSEvaluatorParameter.OBJECT, "System.IO"));

            ApplicationException ex = Assert.Throws<ApplicationException>(() => e1.ToString());
            Assert.StartsWith("No está permitid", ex.Message);
        }

        [Fact]
        public void DiskAccessRunsWhenTicked()
        {
            string path = Path.GetTempFileName();
            try
            {
                JSEvaluator e1 = Named("System.IO.File.Exists({@Uno})", path);
                e1.isActiveInjectionPrevent = true;
                e1.isFileIOPermissionAllowed = true;

                Assert.Equal("True", e1.ToString());
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DatabaseRunsWhenTicked()
        {
            JSEvaluator e1 = Named("new System.Data.DataTable({@Uno}).TableName", "t");
            e1.isDataBaseConnectionAllowed = true;

            Assert.Equal("t", e1.ToString());
        }

        [Theory]
        [InlineData(false, false, "importNamespace(\"System.I\" + \"O\").File.Exists(\"/etc/hostname\")")]
        [InlineData(false, true, "System[\"I\" + \"O\"].File.Exists(\"/etc/hostname\")")]
        [InlineData(true, false, "new System[\"Da\" + \"ta\"].DataTable(\"t\").TableName")]
        public void NamesBuiltAtRunTimeReachOnlyWhatIsTicked(bool disk, bool database, string statement)
        {
            JSEvaluator e1 = Named(statement, "");
            e1.isFileIOPermissionAllowed = disk;
            e1.isDataBaseConnectionAllowed = database;

            Assert.Throws<JScriptException>(() => e1.ToString());
        }

        [Theory]
        [InlineData("1 +", "Unexpected end of input")]
        [InlineData("throw {@Uno}", "boom")]
        [InlineData("System.IO.File.ReadAllText(\"/no/such/file\")", "/no/such/file")]
        public void ScriptErrorsGiveJScriptException(string statement, string message)
        {
            JSEvaluator e1 = Named(statement, "boom");
            e1.isFileIOPermissionAllowed = true;

            Assert.Contains(message, Assert.Throws<JScriptException>(() => e1.ToString()).Message);
        }
    }
}
