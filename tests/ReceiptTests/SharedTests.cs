using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using BriteTra;
using ReceiptData;
using Xunit;

namespace ReceiptTests
{
    public class SharedTests
    {
        static SharedTests()
        {
            // Under Mono the xunit AppDomain's base directory lacks the trailing '/' that the program's
            // BaseDirectory + "Version.dat" paths rely on (a program's own domain has it).
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/"))
                setup.ApplicationBase += "/";
        }

        [Theory]
        [InlineData("1234.5", "壹仟贰佰叁拾肆元伍角")]
        [InlineData("1005.07", "壹仟零伍元零柒分")]
        [InlineData("10010.1", "壹万零壹拾元壹角")]
        [InlineData("300", "叁佰元整")]
        [InlineData("0.05", "伍分")]
        [InlineData("-56.78", "负伍拾陆元柒角捌分")]
        public void Money_ChineseCapitalAmount(string input, string expected)
        {
            Money m = new Money();
            m.InputString = input;
            m.ConvertToChineseNum();
            Assert.Equal(expected, m.OutString);
        }

        [Fact]
        public void Money_FormatsAndReadsBack()
        {
            Money m = new Money();
            foreach (decimal d in new[] { 1234567.89m, -20.5m, 0m })
                Assert.Equal(d, Convert.ToDecimal(m.MoneyToNum(m.ToDBC(m.ToMoney(d)))));
            Assert.Equal("123.50 aB", m.ToDBC("１２３．５０　ａＢ"));
        }

        [Fact]
        public void ShippedEditionIsTheChargedEdition()
        {
            XmlDocument config = new XmlDocument();
            config.Load(AppDomain.CurrentDomain.BaseDirectory + "BriteTra.dll.config");
            Assert.Equal(BriteTra.Properties.Settings.Default.edition,
                config.SelectSingleNode("//BriteTra.Properties.Settings/setting[@name='edition']/value").InnerText);
            Assert.Equal("1", BasicOperation.bo.edition(BriteTra.Properties.Settings.Default.edition));
        }

        // Closes every modal window (MessageBox or dialog) opened while action runs; gives the message texts and form names.
        private static List<string> CloseDialogs(Action action)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.Name);
                    f.Close();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            return seen;
        }
    }
}
