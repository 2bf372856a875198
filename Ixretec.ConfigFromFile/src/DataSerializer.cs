using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading;

namespace Ixretec.ConfigFromFile
{
    /// <summary>
    /// The same result codes, for code that names them without DataSerializer.
    /// </summary>
    public abstract class TransactionResult : DataSerializer.TransactionResult
    {
    }

    /// <summary>
    /// Runs AT command transactions one at a time. A request is queued; when no transaction is
    /// running the next command is written through the write delegate, and everything received
    /// afterwards is collected until one of the expected replies appears or the timeout passes.
    /// TransactionCompleted is then raised on the thread of the synchronizing object.
    /// </summary>
    public class DataSerializer
    {
        /// <summary>
        /// Result codes. A transaction that got one of its replies ends with the index of that
        /// reply in the '|'-separated list: 0 for the first ("\r\nOK\r\n"), 1 for the second
        /// ("\r\nERROR\r\n"), 2 and up for the further ones. One that got none of them in time
        /// ends with TIMEOUT.
        /// </summary>
        public abstract class TransactionResult
        {
            public const int TIMEOUT = -1;
            public const int COMPLETED = 0;
            public const int ERROR = 1;
            public const int FAILED = 2;
            public const int ABORT = 3;
            public const int INTERNALERROR = 4;
            public const int FileNotFound = 5;

            public const int Timeout = TIMEOUT, Error = ERROR, Fail = FAILED, Aborted = ABORT;
        }

        public delegate void TransactionCompletedEventHandler(object sender, TransactionCompletedEventArgs e);

        public class TransactionCompletedEventArgs : EventArgs
        {
            public TransactionCompletedEventArgs(int result, string transactionID, string log)
            {
                Result = result;
                TransactionID = transactionID;
                Log = log;
            }

            public int Result { get; private set; }
            public string TransactionID { get; private set; }
            /// <summary>All text received from the sending of the command to the end of the
            /// transaction: the modem's echo, its answer and the reply that ended it.</summary>
            public string Log { get; private set; }
        }

        private class Transaction
        {
            public string Command;
            public string[] Replies;
            public int Timeout;
            public string ID;
            public StringBuilder Log = new StringBuilder();
            public Timer Timer;
        }

        public event TransactionCompletedEventHandler TransactionCompleted;

        private readonly Action<byte[]> write;
        private readonly ISynchronizeInvoke synchronizingObject;
        private readonly Queue<Transaction> waiting = new Queue<Transaction>();
        private readonly object sync = new object();
        private Transaction current;

        public DataSerializer(Action<byte[]> write, ISynchronizeInvoke synchronizingObject)
        {
            this.write = write;
            this.synchronizingObject = synchronizingObject;
        }

        /// <summary>
        /// Queues a command (sent as given, "\r" included). replies lists the texts that end the
        /// transaction, separated by '|'; timeout is in milliseconds from the sending.
        /// </summary>
        public void RequestTransaction(string command, string replies, int timeout, string transactionID)
        {
            lock (sync)
            {
                waiting.Enqueue(new Transaction { Command = command, Replies = replies.Split('|'), Timeout = timeout, ID = transactionID });
            }
            SendNext();
        }

        /// <summary>True while a transaction is running or queued.</summary>
        public bool TransactionsWaiting()
        {
            lock (sync)
            {
                return current != null || waiting.Count > 0;
            }
        }

        /// <summary>
        /// Adds received text to the running transaction and ends it when the earliest of its
        /// replies is found. Text received while no transaction runs is not kept.
        /// </summary>
        public void ProcessReceivedData(string data)
        {
            Transaction done;
            int result = TransactionResult.TIMEOUT;
            lock (sync)
            {
                if (current == null)
                    return;
                current.Log.Append(data);
                string log = current.Log.ToString();
                int at = -1;
                for (int i = 0; i < current.Replies.Length; i++)
                {
                    int p = log.IndexOf(current.Replies[i], StringComparison.Ordinal);
                    if (p != -1 && (at == -1 || p < at))
                    {
                        at = p;
                        result = i;
                    }
                }
                if (at == -1)
                    return;
                done = current;
                current = null;
                done.Timer.Dispose();
            }
            Complete(done, result);
        }

        private void SendNext()
        {
            Transaction next;
            lock (sync)
            {
                if (current != null || waiting.Count == 0)
                    return;
                next = current = waiting.Dequeue();
                next.Timer = new Timer(OnTimer, next, next.Timeout, System.Threading.Timeout.Infinite);
            }
            write(Encoding.GetEncoding(1252).GetBytes(next.Command));
        }

        private void OnTimer(object state)
        {
            if (synchronizingObject.InvokeRequired)
                synchronizingObject.BeginInvoke(new Action<Transaction>(TimedOut), new object[] { state });
            else
                TimedOut((Transaction)state);
        }

        private void TimedOut(Transaction t)
        {
            lock (sync)
            {
                if (current != t)
                    return;
                current = null;
                t.Timer.Dispose();
            }
            Complete(t, TransactionResult.TIMEOUT);
        }

        private void Complete(Transaction t, int result)
        {
            TransactionCompletedEventArgs e = new TransactionCompletedEventArgs(result, t.ID, t.Log.ToString());
            if (synchronizingObject.InvokeRequired)
                synchronizingObject.BeginInvoke(new Action<TransactionCompletedEventArgs>(Raise), new object[] { e });
            else
                Raise(e);
            SendNext();
        }

        private void Raise(TransactionCompletedEventArgs e)
        {
            TransactionCompletedEventHandler handler = TransactionCompleted;
            if (handler != null)
                handler(this, e);
        }
    }
}
