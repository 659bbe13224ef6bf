/*
 * Checks the trial counter and the registration check, both through the console's start-up and
 * through SoftReg.CheckReg directly. Each test runs inside App.Run, so both registry stores and
 * config.ini start empty. The trial count lives in one registry value, and the registration code
 * in another value and in the zhucema entry of config.ini.
 */
using System.Reflection;
using System.Windows.Forms;
using DataClass;
using Microsoft.Win32;
using MyProject;
using QuizshowRegClass;
using Xunit;

namespace Evaluation_system_of_judges.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// Full registry paths, in the form Registry.GetValue and SetValue take.
        /// </summary>
        private const string Trial = @"HKEY_LOCAL_MACHINE\SOFTWARE\angel";
        private const string Code = @"HKEY_CURRENT_USER\SOFTWARE\Baidu\BDLOG\meplugin";

        private static string StoredCode()
        {
            // Null when the value does not exist.
            return (string)Registry.GetValue(Code, "JudgeSystem", null);
        }

        [Fact]
        public void FirstStartsWelcomeTheNewUserAndCountTrialUses() => App.Run(() =>
        {
            using (Dialogs d = new Dialogs())
            {
                Form3 console = App.Console();
                d.Expect("欢迎新用户使用本软件");
                Assert.Contains("【试用版】", console.Text);
                // The first start records one use. The second start below raises it to 2 and
                // reports one earlier use.
                Assert.Equal(1, Registry.GetValue(Trial, "UseTime", 0));
                console.Dispose();
                App.Console();
                d.Expect("您已经试用了1次");
                Assert.Equal(2, Registry.GetValue(Trial, "UseTime", 0));
            }
        });

        [Fact]
        public void AfterTenStartsTheTrialIsOver() => App.Run(() =>
        {
            // Eleven uses already recorded puts the count past the limit of 10 that the message
            // names.
            Registry.SetValue(Trial, "UseTime", 11, RegistryValueKind.DWord);
            using (Dialogs d = new Dialogs())
            {
                App.Console();
                d.Expect("试用已超过10次，请注册！");
                d.Expect("软件注册:");
                Assert.False(PublicRegVar.boolreg);
            }
        });

        [Fact]
        public void NoDongleAndNoStoredCodeIsATrialAndClearsBothStores() => App.Run(() =>
        {
            // An empty stored code plus a stale code in config.ini; both stores must be empty
            // after the failed check.
            Registry.SetValue(Code, "JudgeSystem", "");
            new Ini(App.Dir + "/config.ini").Writue("注册码", "zhucema", "old");
            Assert.False(new SoftReg().CheckReg());
            // The machine code is 24 characters, the same length as the placeholder the next test
            // puts in front of its code.
            Assert.Equal(24, MyModule.machineCode.Length);
            Assert.Equal("", StoredCode());
            Assert.Equal("", new Ini(App.Dir + "/config.ini").ReadValue("注册码", "zhucema"));
        });

        [Fact]
        public void AStoredCodeForAnotherMachineIsRefused() => App.Run(() =>
        {
            // Twenty-four A's stand where this machine's code would be, followed by an encrypted
            // string, so the stored code belongs to another machine.
            Registry.SetValue(Code, "JudgeSystem", new string('A', 24) + new MyModule().Encrypt("钱二然"));
            Assert.False(new SoftReg().CheckReg());
            Assert.EndsWith("通用版", MyModule.SoftName);
            Assert.NotEqual("", StoredCode());
        });

        [Fact]
        public void TheRegistrationFormShowsTheMachineCodeAndCannotSendWithoutAServer() => App.Run(() =>
        {
            Form3 c;
            using (new Dialogs())
            {
                c = App.Console();
            }
            // Presses the send button on the registration form; with no server to reach, the send
            // fails.
            using (Dialogs d = new Dialogs("发送注册信息"))
            {
                App.Tool(c, "toolbtn_reg");
                d.Expect(MyModule.machineCode);
                d.Expect("注册信息发送失败");
            }
            Assert.False(PublicRegVar.boolreg);
        });
    }
}
