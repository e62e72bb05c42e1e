/*
 * Reflection helpers that reach a form's private controls and event handlers, so tests can act as
 * a user would without real input. Messages runs an action while a timer closes the custom message
 * boxes it opens and records their text. LoadDraws resets the PK10Model table to the six draws in
 * Draws. Test parallelization is turned off because the tests share the database, the open-forms
 * list and the cursor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyroDex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlvaTro.Tests
{
    // 操作窗体的私有控件和事件处理，关掉弹出的消息框；写入测试用的开奖数据
    static class Ui
    {
        /// <summary>
        /// NonPublic is needed because designer fields and handlers are private. A misspelled name
        /// makes GetField or GetMethod return null, and the following call throws
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Members).GetValue(form);
        }

        public static void Call(object form, string handler, params object[] args)
        {
            form.GetType().GetMethod(handler, Members).Invoke(form, args);
        }

        public static void Click(object form, string handler = "button1_Click")
        {
            // Handlers get a null sender, so any handler called this way must not depend on its
            // sender.
            Call(form, handler, null, EventArgs.Empty);
        }

        // 运行 action，关掉其间弹出的消息框，返回消息框的文字
        public static List<string> Messages(Action action)
        {
            var shown = new List<string>();
            // A WinForms Timer ticks on the UI thread through the message loop, so it still fires
            // while a modal box inside action pumps messages. Closing the box is what lets action
            // return.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The matches are copied with ToList first, because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add((string)box.GetType().GetField("msgbox_text", Members).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return shown;
        }

        // 六期开奖号码，最新的在前
        public static readonly string[] Draws =
        {
            "03,08,01,10,05,02,07,04,06,09",
            "09,06,01,10,05,02,07,04,03,08",
            "10,02,03,04,05,06,07,08,09,01",
            "05,09,01,02,03,04,06,07,08,10",
            "02,01,03,08,04,06,07,05,09,10",
            "07,01,02,04,05,06,03,08,09,10",
        };

        // 按 InnerHtml 的格式（期号 + 开奖时间 + 号码）写入 PK10Model，每期相隔五分钟
        public static void LoadDraws()
        {
            var db = new MysqlHelper();
            db.ExcueSql("delete from PK10Model");
            for (int i = 0; i < Draws.Length; i++)
            {
                // Each index steps five minutes earlier and one issue lower, so index 0 is the
                // newest draw, matching Draws.
                string time = new DateTime(2016, 8, 31, 9, 32, 0).AddMinutes(-5 * i).ToString("yyyy-MM-dd HH:mm:ss");
                db.ExcueSql("insert into PK10Model (InnerHtml, time) values ('" + (573003 - i) + time + Draws[i] + "', '" + time + "')");
            }
        }
    }
}
