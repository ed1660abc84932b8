using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using DPMS.Business;
using DPMS.UI.Documents;
using Microsoft.Extensions.DependencyInjection;
using NTwain;
using NTwain.Data;
using Xunit;

namespace DPMS.Tests.Libraries
{
    /// <summary>
    /// Scanning through 008's NTwainSource as frmAcquire_2019 drives it: load, list the sources,
    /// select one, scan, receive each page, then Complete. No scanner is attached here, so a test
    /// registers a source that hands over image files.
    /// </summary>
    [Collection("Libraries alone")]
    public class TwainSourceTests : IDisposable
    {
        private readonly List<string> _Files = new List<string>();

        public TwainSourceTests()
        {
            if (ServiceLocator.ServiceProvider == null)
                ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
            TwainSession.ClearSources();
        }

        public void Dispose()
        {
            TwainSession.ClearSources();
            foreach (var file in _Files)
                File.Delete(file);
        }

        private string ImageFile(byte fill)
        {
            string path = Path.Combine(Path.GetTempPath(), "page_" + Guid.NewGuid().ToString("N") + ".bmp");
            File.WriteAllBytes(path, new byte[] { (byte)'B', (byte)'M', fill, fill, fill });
            _Files.Add(path);
            return path;
        }

        [Fact]
        public async Task Scan_HandsOverEachPageThenCompletes()
        {
            string page1 = ImageFile(1), page2 = ImageFile(2);
            TwainSession.RegisterSource("Office Scanner", page1, page2);

            using (ITwainSource source = new NTwainSource())
            {
                var scanned = new List<string>();
                var complete = new TaskCompletionSource<bool>();
                source.ImageScanned += (_, path) => { lock (scanned) scanned.Add(path); };
                source.Complete += (_, e) => complete.TrySetResult(true);
                source.Error += (_, ex) => complete.TrySetException(ex);

                await source.Load();
                Assert.Equal(new[] { "Office Scanner" }, source.GetSources());
                Assert.Equal(ReturnCode.Success, source.SelectSource("office scanner"));
                Assert.True(source.Scan(false));

                Assert.Same(complete.Task, await Task.WhenAny(complete.Task, Task.Delay(10000)));
                await complete.Task;

                _Files.AddRange(scanned);
                Assert.Equal(2, scanned.Count);
                Assert.Equal(File.ReadAllBytes(page1), File.ReadAllBytes(scanned[0]));
                Assert.Equal(File.ReadAllBytes(page2), File.ReadAllBytes(scanned[1]));
                Assert.EndsWith(".jpg", scanned[0]);
            }
        }

        [Fact]
        public async Task WithoutAScanner_NoSourceIsListedAndSelectingOneReportsTheError()
        {
            using (ITwainSource source = new NTwainSource())
            {
                Exception error = null;
                source.Error += (_, ex) => error = ex;

                await source.Load();
                Assert.Empty(source.GetSources());
                Assert.Equal(ReturnCode.Failure, source.SelectSource("Office Scanner"));
                Assert.Equal("Invalid Scanner.", error?.Message);
                Assert.False(source.Scan(false));
            }
        }
    }
}
