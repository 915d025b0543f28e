/*
 * Drives the Java-facing natives through the shared Jvm bridge. It covers AlleRio's static value
 * storage and dictionary, expression evaluation with its error path, and an EntityObjectStringType
 * built with New and driven through its accessors.
 */
using System;
using net.sf.jni4net;
using Xunit;
using static JALNEFEN.Tests.Java;

namespace JALNEFEN.Tests
{
    public class AlleRioTests
    {
        [Fact]
        public void StoredValueComesBackAndIsInTheDictionary()
        {
            // The stored value is static state, and the dictionary shows it under the key
            // "SomeValue".
            Jvm.CallStatic("JALNEFEN.AlleRio", "SetSomeValue", "kept");

            Assert.Equal("kept", Jvm.CallStatic("JALNEFEN.AlleRio", "GetSomeValue"));
            Assert.Equal("kept", Assert.IsType<Wrappers.StringDictionary>(Jvm.CallStatic("JALNEFEN.AlleRio", "GetDictionary"))["SomeValue"]);
        }

        [Fact]
        public void InvokeExpressionGivesALineAnObject()
        {
            // Each output object becomes one line, joined by Environment.NewLine, with no trailing
            // newline.
            Assert.Equal("2" + Environment.NewLine + "two", Jvm.CallStatic("JALNEFEN.AlleRio", "InvokeExpression", "1+1; 'two'"));
        }

        [Fact]
        public void FailingExpressionReachesTheCallerWithPowerShellsText()
        {
            // ThrowsAny, because only the error text is checked, not the exception type that comes
            // back.
            Exception error = Assert.ThrowsAny<Exception>(() => Jvm.CallStatic("JALNEFEN.AlleRio", "InvokeExpression", "Write-Error 'no such thing'"));
            Assert.Contains("no such thing", error.Message);
        }

        [Fact]
        public void EntityBuiltThroughItsNativesReadsBack()
        {
            JavaObject entity = Jvm.New("JALNEFEN.EntityObjectStringType");
            // Before any setter runs, Operation already reads "equals".
            Assert.Equal("equals", Jvm.Call(entity, "getOperation"));

            Jvm.Call(entity, "setValue", "esx01");
            Jvm.Call(entity, "setOperation", "pattern match");

            Assert.Equal("esx01", Jvm.Call(entity, "getValue"));
            Assert.Equal("pattern match", Jvm.Call(entity, "getOperation"));
        }
    }
}
