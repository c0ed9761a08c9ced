/*
 * A background thread reads console lines and queues them, and Update, called from the owner's
 * loop, takes at most one queued line per call. It splits that line into a lowercased command word
 * and its arguments, keeping double-quoted groups as one argument, and raises OnInputCommand on
 * the thread that called Update. StopInput pauses reading and Quit ends the reader loop. Both
 * flags are stored as ints through Interlocked so that each thread sees the other's writes.
 */
using System;
using System.Threading;

namespace LorleTor
{
    public class AsyncConsole
    {
        /// <summary>
        /// Backing value for StopInput: 0 means false and any other value means true, because
        /// Interlocked works on int, not bool.
        /// </summary>
        private int _stopInput = 0;

        public bool StopInput
        {
            get
            {
                // Adding 0 atomically returns the current value without changing it, which gives a
                // fenced read.
                int ret = Interlocked.Add(ref _stopInput, 0);
                return (ret == 0 ? false : true);
            }
            set
            {
                int val = (value == true) ? 1 : 0;
                Interlocked.Exchange(ref _stopInput, val);
            }
        }

        private int _quit = 0;

        public bool Quit
        {
            get
            {
                int ret = Interlocked.Add(ref _quit, 0);
                return (ret == 0 ? false : true);
            }
            set
            {
                int val = (value == true) ? 1 : 0;
                Interlocked.Exchange(ref _quit, val);
            }
        }

        /// <summary>
        /// The reader thread enqueues into this queue and the thread calling Update dequeues from
        /// it.
        /// </summary>
        private TQueue<string> _cmdQueue = new TQueue<string>();
        private Thread _inputThread = null;

        public delegate void EventOnInputCommand(string cmd, string[] args);

        public event EventOnInputCommand OnInputCommand = null;

        public AsyncConsole()
        {
            // The thread is a background thread, so it does not keep the process alive, and it
            // starts reading as soon as the object is built.
            _inputThread = new System.Threading.Thread(ProcessInput);
            _inputThread.Name = "AsyncConsoleThread";
            _inputThread.IsBackground = true;
            _inputThread.Start();
        }

        public void Update()
        {
            // When the queue is empty this is null, which ProcessNativeCmd ignores.
            string cmd = PopCmdFromQueue();
            ProcessNativeCmd(cmd);
        }

        private void ProcessNativeCmd(string cmd)
        {
            if (!String.IsNullOrEmpty(cmd))
            {
                // Splitting on single spaces leaves empty entries wherever spaces repeat, and the
                // loop below treats them differently inside and outside quotes.
                string[] sArray = cmd.Split(' ');
                if (sArray.Length >= 1)
                {
                    //第一个参数是命令本身
                    System.Collections.Generic.List<string> cmdArgs = new System.Collections.Generic.List<string>();

                    // inWhile is true while a quote is open, and arg collects the pieces until a
                    // token ends with a quote. For the line say "a  b" x, the tokens are say, "a,
                    // an empty token, b" and x. Opening gives arg "a", the empty token adds a
                    // space, and b" closes with "a  b", so the arguments are "a  b" and x.
                    bool inWhile = false;
                    string arg = "";
                    if (sArray.Length > 1)
                    {
                        for (int i = 1; i < sArray.Length; ++i)
                        {
                            if (inWhile)
                            {
                                if (sArray[i].Length > 0)
                                {
                                    string s = sArray[i].Substring(sArray[i].Length - 1, 1);
                                    if (s == "\"")
                                    {
                                        inWhile = false;
                                        arg = arg + " " + sArray[i].Substring(0, sArray[i].Length - 1);
                                        cmdArgs.Add(arg);
                                    }
                                    else
                                    {
                                        arg = arg + " " + sArray[i];
                                    }
                                }
                                else
                                {
                                    // An empty token inside quotes keeps the repeated space.
                                    arg += " ";
                                }
                            }
                            else
                            {
                                // Empty tokens outside quotes are dropped. If the line ends while
                                // a quote is still open, the gathered text is not added.
                                if (sArray[i].Length > 0)
                                {
                                    if (sArray[i].Substring(0, 1) == "\"")
                                    {
                                        // A token such as "abc" with quotes at both ends becomes
                                        // abc. A lone " of length 1 opens a quote instead.
                                        if (sArray[i].Length > 1 && sArray[i].EndsWith("\""))
                                        {
                                            cmdArgs.Add(sArray[i].Substring(1, sArray[i].Length - 2));
                                        }
                                        else
                                        {
                                            inWhile = true;
                                            arg = sArray[i].Substring(1);
                                        }
                                    }
                                    else
                                    {
                                        cmdArgs.Add(sArray[i]);
                                    }
                                }
                            }
                        }
                    }

                    // Only the command word is lowercased; the arguments keep their case.
                    this.OnInputCommand(sArray[0].ToLower(), cmdArgs.ToArray());
                }
            }
        }

        public void AddCmdToQueue(string cmd)
        {
            _cmdQueue.Enqueue(cmd);
        }

        private string PopCmdFromQueue()
        {
            string cmd;
            if (_cmdQueue.TryDequeue(out cmd))
                return cmd;
            return null;
        }

        private void ProcessInput()
        {
            Thread.Sleep(500);
            while (!Quit)
            {
                if (!StopInput)
                {
                    // ReadLine blocks, so setting Quit takes effect only after the next line
                    // arrives or input ends. At end of input it returns null and the loop keeps
                    // polling every 50 ms.
                    string cmd = Console.ReadLine();
                    // Empty lines are not queued.
                    if (cmd != null && cmd.Length > 0)
                    {
                        this.AddCmdToQueue(cmd);
                    }
                    Thread.Sleep(50);
                }
                else
                {
                    Thread.Sleep(100);
                }
            }
        }
    }
}
