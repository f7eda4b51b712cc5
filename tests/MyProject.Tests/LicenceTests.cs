/*
 * Drives SoftReg and the registration window Form4 on a computer with no registration. The check
 * fails and stores nothing, and each trial start adds one to UseTime in the local-machine hive.
 * getMNum returns the same string from fresh instances, and Form4 refuses empty or wrong codes
 * while staying open.
 */
using System.Linq;
using Microsoft.Win32;
using MyProject;
using Xunit;

public class LicenceTests : ProgramTest
{
    /// <summary>
    /// Local-machine subkey whose UseTime value the trial starts count up.
    /// </summary>
    const string Angel = @"SOFTWARE\angel";

    [Fact]
    public void An_unregistered_computer_fails_the_check_and_keeps_no_registration()
    {
        SoftReg reg = new SoftReg();

        // SoftKey answers -92 here, so CheckReg returns false; BoolNet must then stay false and
        // nothing is kept in either store.
        Assert.False(reg.CheckReg());

        Assert.False(MyModule.BoolNet);
        Assert.Equal("", Hive(RegistryHive.CurrentUser).OpenSubKey(@"SOFTWARE\Baidu\BDLOG\meplugin").GetValue(reg.KeyWord));
        Assert.Equal("", Ini("注册码", "zhucema"));
    }

    [Fact]
    public void Each_trial_start_counts_one_use()
    {
        SoftReg reg = new SoftReg();
        using (Answers answers = new Answers())
        {
            // Both starts return 0; UseTime reads 1 after the first start and 2 after the second.
            Assert.Equal(0, reg.tishi());
            Assert.Equal(1, Hive(RegistryHive.LocalMachine).OpenSubKey(Angel).GetValue("UseTime"));
            Assert.Equal(0, reg.tishi());
            Assert.Equal(2, Hive(RegistryHive.LocalMachine).OpenSubKey(Angel).GetValue("UseTime"));

            Assert.Equal("欢迎新用户使用本软件", answers.Shown[0]);
            // The third shown text comes from the second start and reports one earlier free use.
            Assert.Equal("您现在使用的是试用版！您已经免费试用了1次", answers.Shown[2]);
        }
    }

    [Fact]
    public void The_machine_code_is_the_same_for_every_start_and_is_written_to_the_settings()
    {
        string first = new SoftReg().getMNum();
        string second = new SoftReg().getMNum();

        // The string is 28 characters long and the same across instances, and only its first 24
        // characters are written under 系统设置/机器码.
        Assert.Equal(28, first.Length);
        Assert.Equal(first, second);
        Assert.Equal(first.Substring(0, 24), Ini("系统设置", "机器码"));
    }

    [Fact]
    public void The_registration_window_refuses_an_empty_or_wrong_code_and_stores_nothing()
    {
        MyModule.machineCode = new SoftReg().getMNum();
        Form4 form = new Form4();
        form.Show();
        Assert.Equal(MyModule.machineCode, form.txt_jiqima.Text);

        using (Answers answers = new Answers())
        {
            // The first click, with an empty box, and the second, with a 24-letter code, give the
            // two messages in that order.
            form.btn_reg.PerformClick();
            form.txt_zhucema.Text = "ABCDEFGHIJKLMNOPQRSTUVWX";
            form.btn_reg.PerformClick();

            Assert.Equal(new[] { "请输入注册码！", "注册码错误！" }, answers.Shown);
        }
        Assert.Equal("", Ini("注册码", "zhucema"));
        Assert.False(form.IsDisposed);
    }
}
