/*
 * Exercises the database and settings helpers without opening any form. The tests cover positional
 * ? parameters, a failing batch that leaves nothing behind, and ini values that fall back to
 * defaults until written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DataClass;
using Xunit;

namespace Evaluation_system_of_judges.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// Parameters bind by position to the ? marks, so 1, 2 and 3 fill 选手, 评委 and 环节 in that
        /// order. The batch deletes every 分数 row and inserts a 成绩 row before failing on a missing
        /// table. Afterwards the earlier 分数 row is still there and 成绩 is empty, so none of the
        /// batch's statements stay applied.
        /// </summary>
        [Fact]
        public void ParametersBindInOrderAndAFailingBatchKeepsNothing() => App.Run(() =>
        {
            App.Db.getsqlcom("insert into 分数 (分数,选手,评委,环节) values (?,?,?,?)", new object[] { 8.5, 1, 2, 3 });
            Assert.Equal(8.5, App.Db.getMysqlcom(new List<SqlStrParameter> { new SqlStrParameter("select 分数 from 分数 where 选手=? and 评委=? and 环节=?", 1, 2, 3) })[0]);
            Assert.Null(App.Db.getDataRow("select * from 分数 where 选手=2"));
            Assert.ThrowsAny<Exception>(() => App.Db.getsqlcom(new List<SqlStrParameter>
            {
                new SqlStrParameter("delete from 分数"),
                new SqlStrParameter("insert into 成绩 (分数,选手,环节) values (?,?,?)", 90, 1, 1),
                new SqlStrParameter("insert into 没有的表 values (?)", 1),
            }));
            Assert.Equal(1, App.Count("select count(*) from 分数"));
            Assert.Equal(0, App.Count("select count(*) from 成绩"));
        });

        /// <summary>
        /// Each read returns the parsed default while its key is absent and the written value
        /// afterwards. Alignments use two-character codes such as 中中 for MiddleCenter and 下左 for
        /// BottomLeft, and reading the raw ini through Ini shows the code itself is what gets
        /// stored.
        /// </summary>
        [Fact]
        public void SettingsFallBackToDefaultsAndReadBackWhatWasWritten() => App.Run(() =>
        {
            Assert.Equal(1024, Class_Function.ReadIniInt("分辨率", "x", "1024"));
            Assert.Equal(Color.OrangeRed, Class_Function.ReadIniColor("排名", "表格头背景颜色", "OrangeRed"));
            Assert.Equal(ContentAlignment.MiddleCenter, Class_Function.ReadIniTextAlign("环节设置", "对齐方式", "中中"));
            Class_Function.WriteIni("环节设置", "对齐方式", "下左");
            Class_Function.WriteIni("排名", "表格字体", "Arial, 12pt, style=Italic");
            Class_Function.WriteIni("数据", "是否可见3", "False");
            Assert.Equal(ContentAlignment.BottomLeft, Class_Function.ReadIniTextAlign("环节设置", "对齐方式", "中中"));
            Font font = Class_Function.ReadIniFont("排名", "表格字体", "微软雅黑, 10pt, style=Bold");
            Assert.Equal(12f, font.Size);
            Assert.True(font.Italic);
            Assert.False(Class_Function.ReadIniBool("数据", "是否可见3", "True"));
            Assert.Equal("下左", new MyProject.Ini(App.Dir + "/config.ini").ReadValue("环节设置", "对齐方式"));
        });
    }
}
