/*
 * Drives an icon upload to a connected unit as a state machine fed by received text. Start sends
 * the wake-up commands. After that, each piece of incoming text goes to geofenceIconLoader, which
 * adds it to a buffer, looks for the reply markers that match the current state, cuts them off and
 * sends the next step: the load command first, then the pixel data as 16-bit colours in fixed-size
 * blocks. The bitmap given to Imagetosend is read when the load command is built, so it has to be
 * set before then. Events report progress, errors, abrupt stops and completion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace SatTerm
{
    class StateMachine
    {
        /// <summary>
        /// Collects received text across calls. Each marker is cut off the front once it is
        /// matched, so the same reply is not acted on twice.
        /// </summary>
        private string dataFromRead;
        /// <summary>
        /// Only its Count is read: the upload ends when imageIndex reaches it.
        /// </summary>
        private Dictionary<short, string> imageList;
        private string filePath;
        private Bitmap imageFile;
        /// <summary>
        /// Index written into each load command. It is incremented right after the command text is
        /// built.
        /// </summary>
        private short imageIndex;
        /// <summary>
        /// Zero-based number of the block being sent for the current image. It is reset to 0 on the
        /// READY that follows a load command.
        /// </summary>
        private short imageBlock;
        /// <summary>
        /// Prefix of the load command. The constructor sets it to AT^LOADICON and SetCommand can
        /// replace it.
        /// </summary>
        private string command;
        /// <summary>
        /// Block length in bytes. Each pixel takes two bytes, so 128 means 64 pixels per block.
        /// </summary>
        public static short BlockSize = 128;
        private Bitmap imageSend;
        private string Imageid;


        public delegate void IncrementProgressEventHandler();
        /// <summary>
        /// Raised once for each reply that moves the upload on, as a progress tick.
        /// </summary>
        public event IncrementProgressEventHandler IncrementProgress;

        public delegate void EventCompletHandler(object sender, EventArgs e);
        public event EventCompletHandler CompleteUpdated;

        public delegate void ReadyCompletHandler(object sender, EventArgs e);
        public event ReadyCompletHandler ReadyCompleteUpdated;

        public delegate void ErorCompletHandler(object sender, EventArgs e); 
        public event ErorCompletHandler ErrorCompleteUpdated;

        public delegate void AbruptStopEventCompletHandler(object sender, EventArgs e);
        public event AbruptStopEventCompletHandler AbruptStopCompleteUpdated;

        /// <summary>
        /// Only SearchCommandMode, WriteIconCommand and WriteDataBlock react to input. Initial and
        /// WriteFirstDataBlock ignore it.
        /// </summary>
        public enum IconLoadState { Initial, SearchCommandMode, WriteIconCommand, WriteFirstDataBlock, WriteDataBlock};
        public IconLoadState iconState;


        public StateMachine()
        {
            imageList = new Dictionary<short, string>();
            iconState = IconLoadState.Initial;
            imageIndex = 0;
            command = "AT^LOADICON";
        }

        /// <summary>
        /// Packs a colour as RGB565, keeping the top 5 bits of red, 6 of green and 5 of blue. For
        /// example, (255,128,64) gives 31&lt;&lt;11 | 32&lt;&lt;5 | 8 = 0xFC08.
        /// </summary>
        public static ushort ColorToRGB(Color c)
        {
            return (ushort)(((c.R >> 3) << 11) | ((c.G >> 2) << 5) | (c.B >> 3));
        }

        
        public void SetImageList(Dictionary<short, string> imageList)
        {
            this.imageList = imageList;
        }

        public void SetCommand(string command)
        {
            this.command = command;
        }

        public void SetFilePath(string filePath)
        {
            this.filePath = filePath;
        }

        /// <summary>
        /// Resets the image index and the buffer before sending, so a restart begins at index 0
        /// with no old replies left over.
        /// </summary>
        public void Start()
        {
            string command;
            ASCIIEncoding asciiEnc;
            command = "+++AT\rAT\r";
            // convert to byte()
            asciiEnc = new ASCIIEncoding();
            imageIndex = 0;
            dataFromRead = "";
            iconState = IconLoadState.SearchCommandMode;
            SendToUnitByte(asciiEnc.GetBytes(command));
            

        }

        /// <summary>
        /// Routes bytes by the chosen port. USB writes only when the device reports it is
        /// connected, and otherwise nothing is sent. BT goes to the Bluetooth writer, and any other
        /// value goes to the serial writer.
        /// </summary>
        private void SendToUnitByte(byte[] data)
        {
            if (Program.terminalScreenForm.Com_Port == "USB")
            {
                if (Program.ixretec_usb.Connected())
                {
                    Program.ixretec_usb.WriteData(data);
                }
            }
            else if(Program.terminalScreenForm.Com_Port == "BT")
            {
                Program.terminalScreenForm.WriteBT_APPData(data);
            }
            else
            {
                Program.terminalScreenForm.WriteDataSerial(data);
            }

        }
        public void Imagetosend(Bitmap b)
        {
            imageSend = b;
        }


        // Sending First command for the selected imagefile.
        private void SendCommand()
        {
            string command;
            byte[] commandInByte;
            // Copies the bitmap given to Imagetosend. SendIconDataBlock reads pixels from this
            // copy.
            imageFile = new Bitmap(imageSend);
            // Produces text such as AT^LOADICON=0,32,32 followed by a carriage return, meaning
            // index, width and height. The index then moves on, and the upload ends once it
            // reaches the image list count.
            command = string.Format("{0}={1},{2},{3}\r", this.command, imageIndex, imageFile.Width, imageFile.Height);
            imageIndex++;

            commandInByte = new ASCIIEncoding().GetBytes(command);
            SendToUnitByte(commandInByte);
        }

        // Converting the image pixels to 16 bit colour values to upload them to the unit.
        private void SendIconDataBlock()
        { 
           
            byte[] data;
            // The position of a pixel in bytes is twice its row-major pixel number. For block 1,
            // start is 128, so pixels 64 to 127 are sent and the loop returns when count reaches
            // 256.
            int start = (imageBlock) * BlockSize;
            int count = 0;
            for(int r = 0; r<imageFile.Height;r++)
            {
                for (int c = 0; c < imageFile.Width; c++)
                {
                    if (count >= start)
                    {
                        // BitConverter uses the machine's byte order for the two bytes. Each pixel
                        // is written to the port on its own.
                        data = BitConverter.GetBytes(ColorToRGB(imageFile.GetPixel(c, r)));
                        SendToUnitByte(data);

                    }

                    // Advances by the two bytes each pixel uses, whether or not the pixel was
                    // sent, so earlier blocks are skipped.
                    count = count +2;
                    // converting 128 bytes and then sending over the port
                    if(count >= start + BlockSize)
                    {
                        return;
                    }

                }
            }

        }

        public void geofenceIconLoader(string inString)
        {
            int index;
            bool flag;
            flag = false;

            // To check what all inputs are coming from the port and storing it in a variable.
            dataFromRead = dataFromRead + inString.ToString();

            // Only markers that fit the current state are acted on. Any other text stays in the
            // buffer.
            switch (this.iconState)
            {
                case IconLoadState.Initial:
                {
                        break;
                }
                case IconLoadState.SearchCommandMode:
                {
                        //Checking to match the Command mode in the dataFromRead
                        index = dataFromRead.IndexOf("COMMAND MODE\r\n\r\n");
                        if(index != -1)
                        {
                            flag = true;
                            dataFromRead = dataFromRead.Substring(index + "COMMAND MODE\r\n\r\n".Length);
                        }

                        // Either marker is enough to go on, and both are removed if present, so
                        // the replies to both commands sent by Start may arrive together.
                        index = dataFromRead.IndexOf("OK\r\n");
                        if (index != -1)
                        {
                            flag = true;
                            dataFromRead = dataFromRead.Substring(index + "OK\r\n".Length);
                        }
                       
                        if (flag)
                        {
                            IncrementProgress?.Invoke();

                            //changing the state to WriteIconCommand.
                            this.iconState = IconLoadState.WriteIconCommand;
                            SendCommand();
                        }

                        break;
                }
                case IconLoadState.WriteIconCommand:
                {
                        //Similarly checking the Ready and Error Keywords
                        index = dataFromRead.IndexOf("READY\r\n");
                        if (index != -1)
                        {
                            IncrementProgress?.Invoke();

                            // remove response from buffer
                            dataFromRead = dataFromRead.Substring(index + "READY\r\n".Length);

                            // The READY after a load command starts the data at block 0.
                            this.iconState = IconLoadState.WriteDataBlock;
                            imageBlock = 0;
                            SendIconDataBlock();
                        }
                        // Checked after READY in the same call. It raises the error event but
                        // leaves the state as it is.
                        index = dataFromRead.IndexOf("ERROR\r\n");
                        if (index != -1)
                        {
                            // remove response from buffer
                            dataFromRead = dataFromRead.Substring(index + "ERROR\r\n".Length);

                            ErrorCompleteUpdated?.Invoke(this, null);
                        }
                       
                        break;
                }
                case IconLoadState.WriteFirstDataBlock:
                {
                        break;
                }
                case IconLoadState.WriteDataBlock:
                {
                        index = dataFromRead.IndexOf("READY\r\n");
                        if (index != -1)
                        {
                            IncrementProgress?.Invoke();

                            // remove response from buffer
                            dataFromRead = dataFromRead.Substring(index + "READY\r\n".Length);

                            
                            this.iconState = IconLoadState.WriteDataBlock;
                            // Each further READY sends the next block. ReadyCompleteUpdated is
                            // raised only after that block has gone out.
                            imageBlock++;
                            SendIconDataBlock();
                            ReadyCompleteUpdated?.Invoke(this, null);
                        }


                        // OK closes the current image. What happens next depends on whether an
                        // IMAGEID line came before it.
                        index = dataFromRead.IndexOf("OK\r\n");
                        if (index != -1)
                        {
                            IncrementProgress?.Invoke();
                            // DFM-598 Abnormal stop while uploading in geofence 
                            // If IMAGEID is not found in response or it comes after OK, report abrupt stop.
                            if (dataFromRead.IndexOf("IMAGEID ") == -1 || dataFromRead.IndexOf("IMAGEID ") > dataFromRead.IndexOf("OK"))
                            {
                                // The OK is taken off the buffer and the upload ends, so later reads
                                // do not report the stop again.
                                dataFromRead = dataFromRead.Substring(index + "OK\r\n".Length);
                                this.iconState = IconLoadState.Initial;
                                AbruptStopCompleteUpdated?.Invoke(this, null);
                            }
                            else
                            {
                                // When Reaching the last block
                                if(imageIndex >= imageList.Count)
                                {
                                    this.iconState = IconLoadState.Initial;

                                    //remove response from buffer
                                    index = dataFromRead.IndexOf("IMAGEID ");
                                    if (index != -1)
                                    {
                                        int start = index + "IMAGEID ".Length;
                                        int end = dataFromRead.IndexOf("\r\n", start);
                                        // The buffer is replaced by the text between "IMAGEID "
                                        // and the next CRLF. For example, "IMAGEID 17\r\nOK\r\n"
                                        // leaves "17", which is passed on to geoinfo.
                                        dataFromRead = dataFromRead.Substring(start, end - start);
                                        Imageid = dataFromRead;
                                        Program.geoinfo.ImageId(Imageid);
                                        
                                    }

                                    CompleteUpdated?.Invoke(this, null);

                                }

                                else
                                {
                                    // To take the next image and repeating the cycle
                                    this.iconState = IconLoadState.WriteIconCommand;
                                    // Sends the load command for the next index and waits for its
                                    // READY again.
                                    SendCommand();
                                }

                            }
                        }

                        
                        // Checked after READY and OK in the same call. It raises the error event
                        // without changing the state.
                        index = dataFromRead.IndexOf("ERROR\r\n");
                        if (index != -1)
                        {
                            // remove response from buffer
                            dataFromRead = dataFromRead.Substring(index + "ERROR\r\n".Length);

                            ErrorCompleteUpdated?.Invoke(this, null);
                        }
                        index = dataFromRead.IndexOf("CopyRight");
                        
                        break;
                }
            }

        }
    }
}
