using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Xunit;

namespace SatTerm.Tests
{
    public class DataSerializerTests
    {
        private const string Replies = "\r\nOK\r\n|\r\nERROR\r\n";

        [Fact]
        public void SendsQueuedCommandsOneAtATimeAndCompletesThemInOrder()
        {
            List<string> sent = new List<string>();
            List<DataSerializer.TransactionCompletedEventArgs> done = new List<DataSerializer.TransactionCompletedEventArgs>();
            using (Control form = new Control())
            {
                form.CreateControl();
                DataSerializer ds = new DataSerializer(x => sent.Add(Encoding.ASCII.GetString(x)), form);
                ds.TransactionCompleted += (s, e) => done.Add(e);

                ds.RequestTransaction("ATI3\r", Replies, 5000, "first");
                ds.RequestTransaction("AT+X\r", Replies, 5000, "second");
                Assert.Equal(new[] { "ATI3\r" }, sent);
                ds.ProcessReceivedData("ATI3\r\r\nSHOUT\r\n\r\nO");
                ds.ProcessReceivedData("K\r\n");
                Assert.Equal(new[] { "ATI3\r", "AT+X\r" }, sent);
                Assert.True(ds.TransactionsWaiting());
                ds.ProcessReceivedData("AT+X\r\r\nERROR\r\n");
                Assert.False(ds.TransactionsWaiting());
            }
            Assert.Equal(new[] { "first", "second" }, done.Select(e => e.TransactionID));
            Assert.Equal(new[] { DataSerializer.TransactionResult.COMPLETED, DataSerializer.TransactionResult.ERROR }, done.Select(e => e.Result));
            Assert.Equal("ATI3\r\r\nSHOUT\r\n\r\nOK\r\n", done[0].Log);
        }

        [Fact]
        public void ReportsATimeoutOnTheFormThread()
        {
            DataSerializer.TransactionCompletedEventArgs done = null;
            int thread = -1;
            using (Control form = new Control())
            {
                form.CreateControl();
                DataSerializer ds = new DataSerializer(x => { }, form);
                ds.TransactionCompleted += (s, e) => { done = e; thread = Thread.CurrentThread.ManagedThreadId; };
                ds.RequestTransaction("AT+Y\r", Replies, 100, "slow");
                ds.ProcessReceivedData("AT+Y\r");
                Stopwatch sw = Stopwatch.StartNew();
                while (done == null && sw.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            Assert.Equal(DataSerializer.TransactionResult.TIMEOUT, done.Result);
            Assert.Equal("AT+Y\r", done.Log);
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread);
        }
    }
}
