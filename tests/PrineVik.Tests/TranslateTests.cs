/*
 * Runs Translate end to end. One test starts TranslateService.exe as a local HTTP server and
 * checks both directions. The other sends a request with no server listening and expects the error
 * path.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using PrineVik.Controls;
using Xunit;

namespace PrineVik.Tests
{
    public class TranslateTests
    {
        /// <summary>
        /// Translates as Form1 does; the service address is the test assembly's App.config value
        /// </summary>
        static Translate.TranslateCompleteArgs Run(Translate.TranslateTypeEnum type, string text)
        {
            Translate translate = new Translate(new Container());
            Translate.TranslateCompleteArgs result = null;
            // The completion handler can run on another thread, so the test blocks on this event.
            // Result is assigned before Set, so it can be read after WaitOne.
            ManualResetEvent done = new ManualResetEvent(false);
            translate.TranslateCompleteEvent += delegate(object sender, Translate.TranslateCompleteArgs e)
            {
                result = e;
                done.Set();
            };
            translate.TranslateType = type;
            translate.TranslateText = text;
            translate.StartAsync();
            Assert.True(done.WaitOne(20000));
            return result;
        }

        [Fact]
        public void TranslatesBothWaysThroughTheService()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "TranslateService.exe 8766");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            Process service = Process.Start(start);
            try
            {
                // Waits for the server's first line, printed only after listener.Start, so no
                // request goes out before it listens.
                service.StandardOutput.ReadLine();
                // Each word is looked up whatever its case and the results are joined without
                // spaces: Hello gives 你好 and world gives 世界.
                Assert.Equal("你好世界", Run(Translate.TranslateTypeEnum.EnglishToChang, "Hello world").TranslateResult);
                Assert.Equal("I love China", Run(Translate.TranslateTypeEnum.ChangToEnglish, "我爱中国").TranslateResult);
            }
            finally
            {
                service.Kill();
            }
        }

        [Fact]
        public void ReportsTheErrorWhenNoServiceAnswers()
        {
            // Nothing listens here, so the download fails and the handler gets Error set and
            // TranslateResult left null.
            Translate.TranslateCompleteArgs e = Run(Translate.TranslateTypeEnum.EnglishToChang, "hello world");
            Assert.NotNull(e.Error);
            Assert.Null(e.TranslateResult);
        }
    }
}
