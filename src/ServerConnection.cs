/*
 * Keeps one TCP connection to the dialer server and exchanges encrypted, newline-terminated text
 * lines over it. get creates the shared instance and starts a background loop that checks once a
 * second for waiting bytes. Connect must then open the socket before Send, Receive or the ping
 * methods are used. Send and Receive start asynchronous socket calls and block on a
 * ManualResetEvent until the callback sets it. Received lines are joined across reads, split on
 * newlines, decrypted and raised through Received on the main form's thread. A two-minute ping
 * timer, restarted by every incoming line, sends ping and starts a 30-second pong timer; if no
 * pong arrives in time, the connection is dropped and the user is logged off.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace DialerClient
{
    /// <summary>
    /// Signature of Received handlers; each call gets one decrypted line without its newline.
    /// </summary>
    public delegate void OnReceiveEventHandler(string message);

    class ServerConnection
    {

        /// <summary>
        /// Shared instance, created on the first call to get.
        /// </summary>
        private static ServerConnection server;
        private Socket client;
        private System.Timers.Timer ping;
        private System.Timers.Timer pong;
        /// <summary>
        /// Receive buffer of 64 KiB; bufferSize must equal its length, because both BeginReceive
        /// calls pass it as the byte count.
        /// </summary>
        private byte[] buffer = new byte[1024*64];
        private int bufferSize = 1024*64;
        private string address;
        private int port;

        /// <summary>
        /// Each event turns an asynchronous socket call into a blocking one: the caller creates or
        /// resets it, starts the call, then waits until the callback sets it on success or failure.
        /// They are created in Connect, so Send and Receive need Connect to have run first.
        /// </summary>
        private ManualResetEvent connectDone, sendDone, receiveDone;

        /// <summary>
        /// Message of the latest socket exception, returned by LastError; later successes do not
        /// clear it.
        /// </summary>
        private string error;

        /// <summary>
        /// Creates the instance on first use and starts its background reader with the host from
        /// the dialerserver setting and port 3134. It does not connect, so callers still need
        /// Connect.
        /// </summary>
        public static ServerConnection get()
        {
            if (server == null)
            {
                server = new ServerConnection();
                server.Start(Settings.readString("dialerserver"), 3134);
            }

            return server;
        }

        /// <summary>
        /// Raised on the UI thread for every decrypted line, pong replies included.
        /// </summary>
        public event OnReceiveEventHandler Received;

        private ServerConnection()
        {

        }

        /// <summary>
        /// Timers.Timer raises Elapsed on a pool thread, so the work is marshalled to the main
        /// form's thread with a blocking Invoke.
        /// </summary>
        private void Elapsed(Object sender, ElapsedEventArgs e)
        {
            FormMain.Get().Invoke(new MethodInvoker(() =>
            {
                SafeElapsed();
            }));
        }

        /// <summary>
        /// Starts the 30-second pong timer before sending ping, so the wait covers the send. If
        /// sending throws, both timers are stopped and the user is logged off at once instead of
        /// waiting for the timeout.
        /// </summary>
        private void SafeElapsed()
        {
            try
            {

                pong.Start();
                Send("ping");
            }
            catch (Exception ex)
            {
                ping.Stop();
                pong.Stop();
                FormMain.Get().Invoke(new MethodInvoker(() =>
                {
                    FormMain.Get().Logoff(true);

                }));
            }
        }
        /// <summary>
        /// Fires when no pong arrived within 30 seconds of a ping; it is moved to the UI thread
        /// like Elapsed.
        /// </summary>
        private void Timeout(Object sender, ElapsedEventArgs e)
        {
            FormMain.Get().Invoke(new MethodInvoker(() =>
            {
                SafeTimeout();
            }));
        }


        /// <summary>
        /// Stops both timers and closes the connection. The finally block makes the warning and the
        /// logoff happen even when Disconnect throws, after that error has been shown.
        /// </summary>
        private void SafeTimeout()
        {
            try { 
            ping.Stop();
            pong.Stop();
            Disconnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                ping.Stop();
                pong.Stop();
                FormMain.Get().Invoke(new MethodInvoker(() =>
                {
                    MessageBox.Show("Connection to the server has been lost. Please try to reconnect.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    FormMain.Get().Logoff(true);

                }));
            }
        }

        /// <summary>
        /// Called for a pong line; it cancels the pending timeout.
        /// </summary>
        private void Pong()
        {
            pong.Stop();
        }

        /// <summary>
        /// Only stores the endpoint later used by Connect and starts the polling worker. It must
        /// run once per instance, since RunWorkerAsync throws while the never-ending worker is
        /// busy.
        /// </summary>
        public void Start(string address, int port)
        {
            this.address = address;
            this.port = port;
            bw.DoWork += bw_DoWork;
            bw.RunWorkerAsync();
        }

        private byte[] toByteArray(string address)
        {
            string[] parts = address.Split('.');
            return parts.Select(s => byte.Parse(s)).ToArray();
        }

        /// <summary>
        /// Runs bw_DoWork on a pool thread for the life of the process.
        /// </summary>
        BackgroundWorker bw = new BackgroundWorker();
        /// <summary>
        /// Binary semaphore that serialises ReceiveCallback's work on answers.
        /// </summary>
        Semaphore answersLock = new Semaphore(1, 1);
        /// <summary>
        /// Polls once a second and reads only when bytes are waiting, so a reply can wait up to a
        /// second. The loop never exits: a socket that throws, such as after a reset, is kept only
        /// in LastError, and the next connection is read again.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (client != null)
                    {
                        if (client.Connected)
                        {
                            if (client.Available > 0)
                            {
                                Receive();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Runs on the socket callback thread. For every line the ping timer is stopped, the line
        /// goes to Received on the UI thread, and the finally block restarts the timer. The next
        /// ping therefore comes two minutes after the last message, even if a handler throws.
        /// </summary>
        private void OnReceive(string message)
        {
            if (message == "pong")
            {
                Pong();
            }
            ping.Stop();
            
            try
            {
                FormMain.Get().Invoke(new MethodInvoker(() =>
                {
                    SafeOnReceive(message);
                }
                ));
            }
            finally
            {
                ping.Start();
            }
        }

        /// <summary>
        /// Raises Received only when a handler is attached; otherwise the line is dropped.
        /// </summary>
        private void SafeOnReceive(string message)
        {
            if (Received != null)
            {
                Received(message);
            }
        }

        /// <summary>
        /// Blocks the caller until the connect attempt ends either way, since ConnectCallback sets
        /// connectDone on both paths. Fresh events and timers are made on each call. For example,
        /// on success ping fires after 120000 ms and pong allows 30000 ms for a reply. Returns
        /// false on failure, with the reason in LastError.
        /// </summary>
        public bool Connect()
        {
            connectDone = new ManualResetEvent(false);
            sendDone = new ManualResetEvent(false);
            receiveDone = new ManualResetEvent(false);
            // The socket of an earlier connection is released before the new one is made.
            if (client != null)
                client.Close();
            client = new Socket(AddressFamily.InterNetwork,SocketType.Stream, ProtocolType.Tcp);
            client.BeginConnect(address, port, new AsyncCallback(ConnectCallback), client);
            connectDone.WaitOne();
            if (client.Connected)
            {
                ping = new System.Timers.Timer(1000 * 60 * 2);
                ping.Elapsed += Elapsed;
                pong = new System.Timers.Timer(1000 * 30);
                pong.Elapsed += Timeout;
                ping.Start();
            }
            return client.Connected;
        }

        /// <summary>
        /// Needs the timers created by Connect. EnablePing restarts only the ping timer; the pong
        /// timer starts again with the next ping.
        /// </summary>
        public void DisablePing()
        {
            ping.Stop();
            pong.Stop();
        }

        public void EnablePing()
        {
            ping.Start();
        }

        /// <summary>
        /// Stops keep-alive and disconnects without keeping the socket for reuse. A failure is
        /// shown to the user on the UI thread rather than thrown.
        /// </summary>
        public void Disconnect()
        {
            ping.Stop();
            pong.Stop();
            ping.Enabled = false;
            pong.Enabled = false;
            try
            {
                this.client.Disconnect(false);
            }
            catch (Exception e)
            {

                FormMain.Get().Invoke(new MethodInvoker(() =>
                {
                    MessageBox.Show("Error: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                ));
            }
        }

        /// <summary>
        /// Completes the connect on a pool thread. Any error goes to error, and connectDone is set
        /// on both paths so Connect never waits forever.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                Socket client = (Socket)ar.AsyncState;
                client.EndConnect(ar);
                connectDone.Set();
            }
            catch (Exception e)
            {
                error = e.Message;
                connectDone.Set();
            }
        }


        /// <summary>
        /// Encrypts the text, adds the newline that ends a line, and blocks until SendCallback
        /// signals. ASCII encoding turns any non-ASCII character into '?'. When the socket is not
        /// connected, nothing is sent and the user is logged off.
        /// </summary>
        public void Send(string text)
        {
            if (client.Connected)
            {
                var encrypted = Security.Encrypt(text, false);

                byte[] byteData = System.Text.Encoding.ASCII.GetBytes(encrypted + "\n");
                sendDone.Reset();
                client.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), client);
                sendDone.WaitOne();
            }
            else FormMain.Get().Logoff(true);
        }

        /// <summary>
        /// Sets sendDone on success and failure alike, so Send always returns; failures show only
        /// through LastError.
        /// </summary>
        private void SendCallback(IAsyncResult ar)
        {
            try
            {
                Socket client = (Socket)ar.AsyncState;
                client.EndSend(ar);
                sendDone.Set();
            }
            catch (Exception e)
            {
                error = e.Message;
                sendDone.Set();
            }

        }

        /// <summary>
        /// Shuts down both directions before releasing the socket; needs a socket from Connect.
        /// </summary>
        public void Close()
        {
            client.Shutdown(SocketShutdown.Both);
            client.Close();
        }

        /// <summary>
        /// Called by the worker when bytes are waiting. It starts a read with an empty ReceivedText
        /// accumulator and blocks until ReceiveCallback has handled a complete batch, seen a closed
        /// connection, or failed.
        /// </summary>
        public void Receive()
        {
            receiveDone.Reset();
            var rt = new ReceivedText();
            rt.Text = "";
            client.BeginReceive(buffer, 0, bufferSize, 0, new AsyncCallback(ReceiveCallback), rt);
            receiveDone.WaitOne();
        }

        /// <summary>
        /// Lines of the batch being handled; ReceiveCallback empties it after each batch.
        /// </summary>
        List<string> answers = new List<string>();

        /// <summary>
        /// A read that does not end in '\n' holds a partial line. It is appended to the state and
        /// reading continues with the same state until a chunk ends in '\n' or the connection
        /// closes.
        /// </summary>
        private void ReceiveCallback(IAsyncResult ar)
        {
            // Holds the most recently decrypted line so the error report can show it; it is empty
            // if the failure came before any line was decrypted.
            string decrypted="";
            try
            {
                int bytesRead = client.EndReceive(ar);

                if (bytesRead > 0)
                {
                   

                    // ASCII decoding gives one character per byte, so text is non-empty here and
                    // its last character can be read.
                    string text = Encoding.ASCII.GetString(buffer, 0, bytesRead);

                    if (text[text.Count() - 1] != '\n')
                    {
                        var state = ar.AsyncState as ReceivedText;
                        state.Text += text;

                        // The same state object is passed on so fragments keep building up;
                        // receiveDone stays unset, so Receive keeps waiting.
                        client.BeginReceive(buffer, 0, bufferSize, 0, new AsyncCallback(ReceiveCallback), ar.AsyncState);

                    }
                    else
                    {
                        answersLock.WaitOne();
                        try
                        {
                            var state = ar.AsyncState as ReceivedText;
                            if (state.Text=="")
                            {
                                answers.AddRange(text.Split('\n'));
                            }
                            else
                            {
                                // Example: chunks "ab" then "c\nd\n" leave state "ab", then give
                                // text "abc\nd\n" and the pieces "abc", "d" and a trailing empty
                                // string.
                                text = state.Text + text;
                                answers.AddRange(text.Split('\n'));
                            }

                            if (answers.Count() > 0)
                            {
                                try
                                {
                                    foreach (var ans in answers)
                                    {
                                        // Empty pieces, such as the one after the final newline,
                                        // are skipped.
                                        if (ans != "")
                                        {
                                            decrypted = Security.Decrypt(ans, false);
                                            OnReceive(decrypted);
                                        }
                                    }
                                }
                                finally
                                {
                                    // Cleared even when a handler throws, so a failed batch is not
                                    // handled twice.
                                    answers.Clear();
                                }
                            }
                        }
                        finally
                        {
                            // Both steps run even on error, so neither the waiting worker nor the
                            // next callback is blocked.
                            receiveDone.Set();
                            answersLock.Release();
                        }
                    }
                }
                else
                {
                    // No bytes: the server closed the connection, even in the middle of a line,
                    // so the waiting Receive is released.
                    receiveDone.Set();
                }
            }
            catch (Exception e)
            {
                // The error is shown on the UI thread together with the line being handled, and
                // then receiveDone is set so Receive returns.
                FormMain.Get().Invoke(new MethodInvoker(() =>
                {
                    FormMain.Get().ShowError(e, decrypted);
                }));
                error = e.Message;
                receiveDone.Set();
            }

        }

        /// <summary>
        /// True only while a batch is being handled, because ReceiveCallback clears answers
        /// afterwards.
        /// </summary>
        public bool AnswerAvailable()
        {
            return answers.Count > 0;
        }

        /// <summary>
        /// Removes and returns the first line, then drops any empty lines right after it. For
        /// example, ["a","","","b"] returns "a" and leaves ["b"]. It throws on an empty list, so
        /// AnswerAvailable must be checked first.
        /// </summary>
        public string ReadAnswer()
        {
            var ans = answers[0];
            answers.RemoveAt(0);
            while (answers.Count > 0)
            {
                if (answers[0] == "") answers.RemoveAt(0);
                else break;
            }
            return ans;
        }

        public string LastError()
        {
            return error;
        }

        /// <summary>
        /// Reports the socket's last known state; a SocketException counts as not connected.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                return client.Connected;
            }
            catch(SocketException ex)
            {
                return false;
            }
        }
    }
}
