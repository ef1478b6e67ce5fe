/*
 * Carries text commands between the program and a controller, over a serial port or through a USB
 * helper, and turns the replies into numbers, times and dates. SendCommand is the single entry
 * point: it uses the serial path when the port is open and the USB helper otherwise. The typed
 * read and write methods build short hex commands and reorder the reply bytes. Connect,
 * Disconnect, SearchController and UpdateUsbDevicesState maintain the shared _connected and
 * _devPortName state that every read and write checks first. FirmwareUpdateByCom uses the same
 * port to switch the controller into programming mode and stream parsed lines, pacing them on XON
 * bytes.
 */
using ELLETEC.Properties;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
namespace ELLETEC
{
    /// <summary>
    /// Warstwa transportowa - obsługa RS232 i USB
    /// </summary>
    public class Communication
    {
        /// <summary>
        /// Takes the window only to pass it to the USB helper. The serial port is configured here
        /// but not opened; Connect or FirmwareUpdateByCom opens it later.
        /// </summary>
        public Communication(Form WinForm)
        {
            serialPort1 = new SerialPort();
            // Only speed, buffer sizes and the one-second timeouts are set. Every other serial
            // setting keeps the SerialPort default, and so does the NewLine of "\n" that ReadLine
            // relies on.
            serialPort1.BaudRate = 115200;
            serialPort1.ReadBufferSize = 1024;
            serialPort1.ReadTimeout = 1000;
            serialPort1.WriteBufferSize = 1024;
            serialPort1.WriteTimeout = 1000;
            _usb = new UsbUtils(WinForm);
        }
        // prywatne
        private SerialPort serialPort1;
        /// <summary>
        /// Maps each USB label shown in the port list (version reply, ", nr ", serial reply) to
        /// that device's path. It is rebuilt by GetAvailableDevicePorts and looked up by Connect.
        /// </summary>
        Dictionary<string, string> UsbDevsList = new Dictionary<string, string>();
        private UsbUtils _usb;
        /// <summary>
        /// Rolling text of everything echoed and received, appended by WriteLog.
        /// </summary>
        private string _logString;
        /// <summary>
        /// Gate for every typed read and write. It is set by Connect, SearchController and
        /// UpdateUsbDevicesState, and cleared by Disconnect or by four failed command attempts.
        /// </summary>
        private bool _connected;
        /// <summary>
        /// Name of the current link: a COM port name or a USB label. ConnType and Disconnect derive
        /// the link type from whether it contains "COM".
        /// </summary>
        private string _devPortName = string.Empty;
        
        // properties:
       
        public bool Connected
        {
            get { return _connected; }
        }
        /// <summary>
        /// Zwraca typ połączenia
        /// </summary>
        public ConnectionType ConnType
        {
            get
            {
                // An empty name means nothing was ever connected, or the last Connect failed.
                // Disconnect keeps the name, so a disconnected link can still report COM or USB
                // here.
                if (string.IsNullOrEmpty(_devPortName))
                    return ConnectionType.NOT_CONNECTED;
                else
                {
                    // Decided by substring alone. "COM3" gives COM, and any other non-empty label
                    // gives USB.
                    if (_devPortName.Contains("COM"))
                        return ConnectionType.COM;
                    else
                        return ConnectionType.USB;
                }
            }
        }
        /// <summary>
        /// Zwraca nazwę połączonego urządzenia z nr seryjnym
        /// </summary>
        public string DevicePortName
        {
            get
            {
                return _devPortName;
            }
        }
        /// <summary>
        /// Pole do informowania po stronie GUI, że po zapytaniu powinno się zaniechać komunikacji przez chwilę (najczęściej do czasu zapisu)
        /// </summary>
        public bool DeviceBusy { get; set; }
        /// <summary>
        /// Pole do informowania po stronie GUI, że powinno się zaniechać komunikacji przez chwilę (najczęściej do czasu zapisu)
        /// </summary>
        public bool RequestToWrite { get; set; }
        /// <summary>
        /// Fakt obecności epromu zewnętrznego na płycie 
        /// </summary>
        public bool EpromPresent { get; set; }

        /// <summary>
        /// Fakt wstawiania danych przez pc, a nie wpisywanie ręczne 
        /// </summary>
       public bool Echo { get; set; }

        //Metody prywatne
        /// <summary>
        /// Wysłanie do sterownika pojedynczego znaku z oczekiwaniem na odpowiedź
        /// </summary>
        private int SendChar(string c, out string err)
        {
            int reciv = 0;
            err = string.Empty;
            
            try
            {
                // The whole string is written in one call. A write failure ends the method at once
                // with a negative code before any echo is read.
                serialPort1.Write(c);
            }
            catch (TimeoutException e)
            {
                err = "Rozłączono " + serialPort1.PortName + ", limit czasu oczekiwania przekroczony: " + e.ToString();
                return -2;
            }
            catch (InvalidOperationException e)
            {
                err = "Rozłączono " + serialPort1.PortName + ", błędna operacja: " + e.ToString();
                return -3;
            }
            catch (System.IO.IOException e)
            {
                err = "Rozłączono " + serialPort1.PortName + ", błąd wejścia/wyjścia: " + e.ToString();
                return -4;
            }
            catch (UnauthorizedAccessException e)
            {
                err = "Rozłączono " + serialPort1.PortName + ", brak dostępu do urządzenia: " + e.ToString();
                return -5;
            }

            // With Echo on, the controller is expected to send back each character. Every returned
            // byte must equal the sent one, or the method returns -1 and logs "*". In this phase
            // an IOException gives -3 and an InvalidOperationException gives -4, the reverse of
            // the write phase; callers in this class only test for a value below zero.
            if (Echo)
            {
                try
                {
                    // The timeout count spans the whole string, not one character. The first
                    // ReadByte timeout is tolerated and the read is retried; a second timeout
                    // anywhere in the call rethrows and yields -2.
                    int timeoutCounter = 0; 
                    foreach ( char ch in c)
                    {
                        // Up to five reads per character, but a matching byte breaks out at once.
                        // In practice only the one tolerated timeout makes a second read happen.
                        for (int j = 0; j < 5; j++)
                        {

                            try
                            {
                                reciv = serialPort1.ReadByte();

                                // The sent char is cast to a byte for the comparison, so only its
                                // low 8 bits are checked against the echoed byte.
                                if ((byte)ch != reciv)
                                {
                                    WriteLog("*");
                                    return -1;
                                }
                                break;
                            }
                            catch (TimeoutException timeEx)
                            {
                                timeoutCounter++;
                                if (timeoutCounter == 2)
                                    throw timeEx;
                            }
                        }
                        // Only confirmed echo characters reach the log, so the log mirrors what
                        // the controller actually returned.
                        WriteLog(((char)reciv).ToString());
                    }
                }
                catch (TimeoutException e)
                {
                    err = "Rozłączono " + serialPort1.PortName + ", limit czasu oczekiwania przekroczony: " + e.ToString();
                    return -2;
                }
                catch (System.IO.IOException e)
                {
                    err = "Rozłączono " + serialPort1.PortName + ", błąd wejścia/wyjścia: " + e.ToString();
                    return -3;
                }
                catch (System.InvalidOperationException e)
                {
                    err = "Rozłączono " + serialPort1.PortName + ", niedozwolona operacja: " + e.ToString();
                    return -4;
                }
            }
            return 0;
        }

        /// <summary>
        /// public method for sending command to controller
        /// </summary>
        /// <returns>empty string if OK</returns>
        public string SendCommand(string command)
        {
            // The choice follows the port state, not ConnType. An open serial port wins even when
            // the current name is a USB label.
            if(serialPort1.IsOpen)
                return SendComCommand(command);
            else 
                return _usb.SendUsbCommand(command );
            
        }

        /// <summary>
        /// Sends one command over the serial port and returns the controller's reply line, or
        /// "err\r" after a read failure. Up to four attempts are made; if none succeeds, the link
        /// is marked disconnected.
        /// </summary>
        private string SendComCommand(string command)
        {            
            string err = string.Empty;
            string message = string.Empty;
            string response = string.Empty;
            string firstLine = string.Empty;
            int counter = 0; // bytes written
            int len = command.Length;
            string toSend = string.Empty;
            bool singleTransSucceed = false;
            int frameCounter = 0;

            // Stale input is dropped so the first ReadLine belongs to this command's reply.
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();

            // The counter is tested before it is incremented, so attempts run with frameCounter 1
            // to 4. The loop stops early on the first reply that does not contain "err".
            while (!singleTransSucceed & frameCounter <=3)
            {
                frameCounter++;

                // With Echo on, the command goes out two characters at a time so SendChar can
                // compare each echoed pair. For example, "r001A\n" (6 chars) is sent as "r0",
                // "01", "A\n", and a 5-char "abcde" as "ab", "cd", "e".
                if (Echo)
                {
                    counter = 0;
                    while (counter < len)
                    {
                        if ((counter + 2) > len)
                        {
                            if (counter == len)
                                break;
                            else
                            {
                                toSend = command.Substring(counter, 1);
                                counter++;
                            }
                        }
                        else
                        {
                            toSend = command.Substring(counter, 2);
                            counter += 2;
                        }
                        // The SendChar result is not checked here. Whether the attempt counts is
                        // decided only by the reply read below.
                        SendChar(toSend, out err);
                    }
                }
                else// Echo = false;
                    SendChar(command, out err);
               
                try
                {
                    // ReadLine strips the "\n" but keeps any "\r", so replies such as "PROG\r" are
                    // compared with the carriage return included.
                    firstLine = serialPort1.ReadLine();
                    WriteLog(" " + firstLine);
                    // A blank first line is taken as the tail of the echoed command, and the reply
                    // proper is on the next line.
                    if (string.IsNullOrWhiteSpace(firstLine))
                    {
                        response = serialPort1.ReadLine();
                        WriteLog(response);
                    }
                    else
                        response = firstLine;

                    // Everything up to the ">" prompt is consumed so the next command starts on a
                    // clean stream. The prompt itself is removed by ReadTo and re-added only in
                    // the log.
                    message = serialPort1.ReadTo(">");
                    WriteLog(message + "\n\r>");

                    // Success is judged only by "err" being absent from the reply line. Any other
                    // text, including an empty line, counts as a good reply.
                    if (!response.Contains("err"))
                        singleTransSucceed = true;
                }
                catch (TimeoutException)
                {
                    // A read failure does not leave the loop. It only marks this attempt failed so
                    // the next attempt resends the whole command.
                    response = "err\r";
                    WriteLog("\n\rTimeoutException - ignored, retry " + frameCounter.ToString() + "\n\r");
                }
                catch (IOException)
                {
                    response = "err\r";
                    WriteLog("\n\rIOException - ignored, retry " + frameCounter.ToString() + "\n\r");
                }
                catch (UnauthorizedAccessException)
                {
                    response = "err\r";
                    WriteLog("\n\rUnauthorizedAccessException - ignored, retry " + frameCounter.ToString() + "\n\r");
                }
                catch (InvalidOperationException)
                {
                    response = "err\r";
                    WriteLog("\n\rInvalidOperationException - ignored, retry " + frameCounter.ToString() + "\n\r");
                }
            }

            // frameCounter reaches 4 only after the fourth attempt. If that attempt also failed,
            // every later typed read or write returns early until a reconnect.
            if (frameCounter == 4 & !singleTransSucceed)
                _connected = false;
            // On success this is the reply line with its trailing "\r"; after four failures it is
            // "err\r".
            return response;
        }

        /// <summary>
        /// Public method for sending line over COM buffer
        /// </summary>
        /// <returns>
        /// True if sended without error. Else flase.
        /// </returns>
        /// <param name="command"></param>
        public bool SendLine(string command)
        {
            // Sends a line in two-character chunks regardless of Echo. It expects no reply line
            // and no ">" prompt, unlike SendComCommand. The first chunk SendChar rejects ends the
            // call with false.
            string err = string.Empty;          
            int result = 0;
            int counter = 0; // bytes written
            int len = command.Length;
            string toSend = string.Empty;
            bool singleTransSucceed = false;
            int frameCounter = 0;
            
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            // Success is set after the first chunk goes through, so a non-empty line is sent once.
            // An empty line sends nothing: the loop runs four times, the link is marked
            // disconnected and true is returned.
            while (!singleTransSucceed & frameCounter <= 3)
            {
                frameCounter++;
                counter = 0;
                while (counter < len)
                {
                    if ((counter + 2) > len)
                    {
                        if (counter == len)
                            break;
                        else
                        {
                            toSend = command.Substring(counter, 1);
                            counter++;
                        }
                    }
                    else
                    {
                        toSend = command.Substring(counter, 2);
                        counter += 2;
                    }
                    // A negative code means a write error, an echo timeout or an echo mismatch.
                    // The line is abandoned without retrying.
                    result = SendChar(toSend, out err);
                    if (result < 0)
                    {                        
                        return false;
                    }
                    singleTransSucceed = true;
                }
            }
            if (frameCounter == 4 & !singleTransSucceed)
                _connected = false;
            return true;
        }

        /// <summary>
        /// Odczyt bajtu z sterownika
        /// </summary>
        public int ReadRAMSafe(int address)
        {
            // Waits, polling every 5 ms, until the GUI-side DeviceBusy flag clears. There is no
            // lock, only this flag protocol. RequestToWrite is then raised for the duration of the
            // read so the GUI holds back its own traffic. The same pattern repeats in every Safe
            // read and in every write.
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            int value = ReadRAM(address);
            RequestToWrite = false;
            return value;
        }
        /// <summary>
        /// Odczyt wartości całkowitej 16 bitowej (offset = (address * 2) dla Eproma zewnętrznego)
        /// </summary>
        public int ReadRAMSafeInt(int address)
        {
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            int value = ReadRAMInt(address);
            RequestToWrite = false;
            return value;
        }
        /// <summary>
        /// Odczyt wartości całkowitej 24 bitowej (offset = (address * 2) dla Eproma zewnętrznego)
        /// </summary>
        public int ReadRAMSafeShort(int address)
        {
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            int value = ReadRAMShort(address);
            RequestToWrite = false;
            return value;
        }
        /// <summary>
        /// Odczyt wartości całkowitej 32 bitowej (offset = (address * 2) dla Eproma zewnętrznego)
        /// </summary>
        public int ReadRAMSafeLong(int address)
        {
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            int value = ReadRAMLong(address);
            RequestToWrite = false;
            return value;
        }
        /// <summary>
        /// Odczyt wartości typu DateTime (hh:mm) zakodowanej na 16 bitowej (offset = (address * 2) dla Eproma zewnętrznego)
        /// </summary>
        public bool ReadRAMSafeTime2(int address, out DateTime time)
        {
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            bool success = ReadRAMTime2(address, out time);
            RequestToWrite = false;
            return success;
        }
        /// <summary>
        /// Odczyt wartości typu DateTime (hh:mm:ss) zakodowanej na trzech bajtach w kolejności (hh, mm, ss)
        /// </summary>
        public bool ReadRAMSafeTime3(int address, out DateTime time)
        {
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            bool success = ReadRAMTime3(address, out time);
            RequestToWrite = false;
            return success;
        }

        /// <summary>
        /// Odczyt bajtu z sterownika
        /// </summary>
        public int ReadRAM(int address)
        {

            // Address 0 and a disconnected link both return 0, so a stored zero cannot be told
            // apart from a skipped read.
            if (address == 0 || !_connected)
                return 0;

            // The command is "r0" plus the address as at least three uppercase hex digits and a
            // newline. For example, address 26 gives "r001A\n".
            string data = SendCommand("r0" + address.ToString("X3") + "\n");

            if (data == "err")
                return 0;

            string substr = string.Empty;
            // Only the first two reply characters are parsed as one hex byte. "3A..." gives 58,
            // and a reply starting "err" fails the hex parse and returns 0.
            if (data.Length >= 2)
                substr = data.Substring(0, 2);
            else
            {
                substr = data;
            }
            int retValue;
            if (int.TryParse(substr, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out retValue))
            {
                return retValue;
            }

            return 0;
        }
        /// <summary>
        /// Odczyt wartości całkowitej 16 bitowej (offset = (address * 2) dla Eproma zewnętrznego)
        /// </summary>
        public int ReadRAMInt(int address)
        {
            // Reads two bytes with "r1". The reply holds the low byte first and is reordered into
            // a normal hex number before parsing.
            if (address == 0 || !_connected)
                return 0;
            string data = SendCommand("r1" + address.ToString("X3") + "\n");
            if (data == "err")
                return 0;
            string substr = string.Empty;
            // A reply of "3412" becomes "1234", which is 4660.
            if (data.Length >= 4)
                substr = data.Substring(2, 2) + data.Substring(0, 2);
            else
                return 0;
            short value;
            // Parsing as a hex short gives two's complement. "FEFF" becomes "FFFE", which is -2.
            if (short.TryParse(substr, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value))
                return value;

            return 0;
        }
        /// <summary>
        /// Odczyt wartości całkowitej 16 bitowej (offset = (address * 2) dla Eproma zewnętrznego)
        /// </summary>
        public uint ReadRAMUInt(int address)
        {
            // Same command and byte swap as ReadRAMInt, but the hex is parsed as unsigned. "FEFF"
            // becomes "FFFE", which is 65534.
            if (address == 0 || !_connected)
                return 0;
            string data = SendCommand("r1" + address.ToString("X3") + "\n");
            if (data == "err")
                return 0;
            string substr = string.Empty;
            if (data.Length >= 4)
                substr = data.Substring(2, 2) + data.Substring(0, 2);
            else
                return 0;
            ushort value;
            if (ushort.TryParse(substr, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value))
                return value;

            return 0;
        }
        /// <summary>
        /// Odczyt wartości całkowitej 24 bitowej (offset = (address * 2) dla Eproma zewnętrznego)
        /// </summary>
        public int ReadRAMShort(int address)
        {
            // Reads three bytes with "r2", low byte first. "563412" is reordered to "123456",
            // which is 1193046. Six hex digits always give a value from 0 to 16777215 with no
            // sign.
            if (address == 0 || !_connected)
                return 0;
            string data = SendCommand("r2" + address.ToString("X3") + "\n");
            if (data == "err")
                return 0;
            string substr = string.Empty;
            if (data.Length >= 6)
                substr = data.Substring(4, 2) + data.Substring(2, 2) + data.Substring(0, 2);
            else
                return 0;
            int value;
            if (int.TryParse(substr, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value))
                return value;

            return 0;
        }
        /// <summary>
        /// Odczyt wartości całkowitej 32 bitowej (offset = (address * 2) dla Eproma zewnętrznego)
        /// </summary>
        public int ReadRAMLong(int address)
        {
            // Reads four bytes with "r3", low byte first. "78563412" gives 0x12345678 = 305419896,
            // and "FFFFFFFF" parses to -1.
            if (address == 0 || !_connected)
                return 0;
            string data = SendCommand("r3" + address.ToString("X3") + "\n");
            if (data == "err")
                return 0;
            string substr = string.Empty;
            if (data.Length >= 8)
                substr = data.Substring(6, 2) + data.Substring(4, 2) + data.Substring(2, 2) + data.Substring(0, 2);
            else
                return 0;
            int value;
            if (int.TryParse(substr, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out value))
                return value;

            return 0;
        }

        /// <summary>
        /// Odczyt wartości typu DateTime (hh:mm) zakodowanej na 16 bitowej (offset = (address * 2) dla Eproma zewnętrznego)
        /// </summary>
        public bool ReadRAMTime2(int address, out DateTime time)
        {
            // The time is stored hour byte then minute byte, with no swap, unlike ReadRAMInt.
            // "0C1E" reads as 12:30.
            time = new DateTime();
            if (address == 0 || !_connected)
                return false;
            string data = SendCommand("r1" + address.ToString("X3") + "\n");
            if (data == "err")
                return false;
            string hours = string.Empty;
            string min = string.Empty;
            if (data.Length >= 4)
            {
                hours = data.Substring(0, 2);
                min = data.Substring(2, 2);
            }
            else
                return false;
            int hour, minutes;
            if (int.TryParse(hours, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out hour)
            && int.TryParse(min, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out minutes))
            {
                // The date part is fixed at 1 January 2000 so only the time matters. An hour above
                // 23 or a minute above 59 makes the DateTime constructor throw.
                time = new DateTime(2000, 1, 1, hour, minutes, 0);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Odczyt wartości typu DateTime (hh:mm:ss) zakodowanej na trzech bajtach w kolejności (hh, mm, ss)
        /// </summary>
        public bool ReadRAMTime3(int address, out DateTime time)
        {
            time = new DateTime();
            if (address == 0 || !_connected)
                return false;
            // Three bytes in order hour, minute, second. "0C1E2D" reads as 12:30:45 on 1 January
            // 2000.
            string data = SendCommand("r2" + address.ToString("X3") + "\n");
            if (data == "err")
                return false;
            string hours = string.Empty;
            string min = string.Empty;
            string sec = string.Empty;
            if (data.Length >= 6)
            {
                hours = data.Substring(0, 2);
                min = data.Substring(2, 2);
                sec = data.Substring(4, 2);
            }
            else
                return false;
            int hour, minutes, seconds;
            if (int.TryParse(hours, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out hour)
            && int.TryParse(min, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out minutes)
            && int.TryParse(sec, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out seconds))
            {
                time = new DateTime(2000, 1, 1, hour, minutes, seconds);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Odczyt wartości typu DateTime (2ooy mm dd) zakodowanej na trzech bajtach w kolejności (yy, mm, dd)
        /// </summary>
        public bool ReadRAMDate(int address, out DateTime date)
        {
            date = new DateTime();
            if (address == 0 || !_connected)
                return false;
            // Three bytes in order year offset, month, day. "180C1F" gives year 2000+24, month 12,
            // day 31.
            string data = SendCommand("r2" + address.ToString("X3") + "\n");
            if (data == "err")
                return false;
            string year = string.Empty;
            string month = string.Empty;
            string day = string.Empty;
            if (data.Length >= 6)
            {
                year = data.Substring(0, 2);
                month = data.Substring(2, 2);
                day = data.Substring(4, 2);
            }
            else
                return false;
            int y, m, d;
            if (int.TryParse(year, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out y)
            && int.TryParse(month, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out m)
            && int.TryParse(day, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out d))
            {
                // The time of day is fixed at 01:01:01. A month or day out of range makes the
                // DateTime constructor throw.
                date = new DateTime(2000 + y, m, d, 1, 1, 1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Zapis danych zewnętrznego epromu danych (offset = address + OFFSET_DATA)
        /// </summary>
        public void WriteToRAM(int address, int value)
        {
            // The connection check comes before the busy wait, so a disconnected link returns at
            // once without touching RequestToWrite.
            if (address == 0 || !_connected)
                return;
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;

            // The value is written as at least two hex digits. For example, value 255 with address
            // 26 gives "w001A=FF\n", and a larger value produces more digits.
            SendCommand("w0" + address.ToString("X3") + "=" + value.ToString("X2") + "\n");
            
            RequestToWrite = false;
        }
        /// <summary>
        /// Zapis 16 bitowej wartości do zewnętrznego epromu danych
        /// </summary>
        public void WriteToRAMInt(int address, int value)
        {
            if (address == 0 || !_connected)
                return;
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            // The byte order is swapped to match the little-endian layout ReadRAMInt expects.
            // 0x1234 is sent as "3412", and -2 as its 16-bit two's complement "FEFF".
            string hex = (value & 0xFFFF).ToString("X4");
            string comlin = "w1" + address.ToString("X3") + "=" + hex.Substring(2, 2) + hex.Substring(0, 2) + "\n";
            SendCommand(comlin);
            
            RequestToWrite = false;
        }
        /// <summary>
        /// Zapis 16 bitowej wartości do zewnętrznego epromu danych
        /// </summary>
        public void WriteToRAMUInt(int address, uint value)
        {
            // Sends "w1" with the two bytes swapped to the order ReadRAMUInt reads back. 0x1234
            // goes out as "3412". The value is not masked, so the swap mirrors the read only for
            // values up to 65535.
            if (address == 0 || !_connected)
                return;
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            string hex = value.ToString("X4");
            string comlin = "w1" + address.ToString("X3") + "=" + hex.Substring(2, 2) + hex.Substring(0, 2) + "\n";
            SendCommand(comlin);

            RequestToWrite = false;
        }
        /// <summary>
        /// Zapis 24 bitowej wartości do zewnętrznego epromu danych
        /// </summary>
        public void WriteToRAMShort(int address, int value)
        {
            if (address == 0 || !_connected)
                return;
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            // Three bytes, low byte first, to match ReadRAMShort. 0x123456 goes out as "563412".
            string hex = value.ToString("X6");
            string comlin = "w2" + address.ToString("X3") + "=" + hex.Substring(4, 2) 
                + hex.Substring(2, 2) + hex.Substring(0, 2) + "\n";
            SendCommand(comlin);

            RequestToWrite = false;
        }
        /// <summary>
        /// Zapis 32 bitowej wartości do zewnętrznego epromu danych
        /// </summary>
        public void WriteToRAMLong(int address, int value)
        {
            if (address == 0 || !_connected)
                return;
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            // Four bytes, low byte first, to match ReadRAMLong. 0x12345678 goes out as "78563412",
            // and -1 as "FFFFFFFF".
            string hex = value.ToString("X8");
            string comlin = "w3" + address.ToString("X3") + "=" + hex.Substring(6, 2)
                + hex.Substring(4, 2) + hex.Substring(2, 2) + hex.Substring(0, 2) + "\n";
            SendCommand(comlin);

            RequestToWrite = false;
        }
        /// <summary>
        /// Zapis wartości typu DateTime (hh:mm) zakodowanej na 16 bitowej (offset = (address * 2) dla Eproma zewnętrznego)
        /// </summary>
        public void WriteToRAMTime2(int address, DateTime value)
        {
            if (address == 0 || !_connected)
                return;
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            string hour, min;
            // Hour then minute, unswapped, matching ReadRAMTime2. 12:30 goes out as "0C1E".
            hour = value.Hour.ToString("X2");
            min = value.Minute.ToString("X2");
            string comlin = "w1" + address.ToString("X3") + "=" + hour + min + "\n";
            SendCommand(comlin);

            RequestToWrite = false;
        }
        /// <summary>
        /// Zapis wartości typu DateTime (hh:mm:ss) zakodowanej na trzech bajtach w kolejności (hh, mm, ss)
        /// </summary>
        public void WriteToRAMTime3(int address, DateTime value)
        {
            if (address == 0 || !_connected)
                return;
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            string hour, min, sec;
            // 12:30:45 goes out as "0C1E2D", the order ReadRAMTime3 reads.
            hour = value.Hour.ToString("X2");
            min = value.Minute.ToString("X2");
            sec = value.Second.ToString("X2");
            string comlin = "w2" + address.ToString("X3") + "=" + hour + min + sec + "\n";
            SendCommand(comlin);

            RequestToWrite = false;
        }
        /// <summary>
        /// Zapis wartości typu DateTime (2ooy mm dd) zakodowanej na trzech bajtach w kolejności (yy, mm, dd)
        /// </summary>
        public void WriteToRAMDate(int address, DateTime value)
        {
            if (address == 0 || !_connected)
                return;
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            string year, month, day;
            // The year is stored as an offset from 2000. 31 December 2024 goes out as "180C1F",
            // which ReadRAMDate turns back into the same date.
            year = (value.Year - 2000).ToString("X2");
            month = value.Month.ToString("X2");
            day = value.Day.ToString("X2");
            string comlin = "w2" + address.ToString("X3") + "=" + year + month + day + "\n";
            SendCommand(comlin);
            
            RequestToWrite = false;
        }

        /// <summary>
        /// Zapis bajtu danych do pamięci 24AA16
        /// </summary>
        public void WriteToI2C(int address, int value)
        {
            // Unlike the RAM writes, address 0 is accepted here. Only a disconnected link is
            // skipped.
            if (!_connected)
                return;
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            SendCommand("wt" + address.ToString("X3") + "=" + value.ToString("X2") + "\n");
            RequestToWrite = false;
        }

        /// <summary>
        /// Sends a caller-built command with a newline appended, wrapped in the same busy and
        /// RequestToWrite protocol as the typed writes; the reply is discarded.
        /// </summary>
        public void WriteCommand(string command)
        {
            if (!_connected)
                return;
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            SendCommand(command + "\n");
            RequestToWrite = false;
        }

        /// <summary>
        /// Odczyt bajtu z eprom danych
        /// </summary>
        public int ReadI2CSafe(int address)
        {
            while (DeviceBusy)
            {
                Thread.Sleep(5);
            }
            RequestToWrite = true;
            int value = ReadI2C(address);
            RequestToWrite = false;
            return value;
        }
        /// <summary>
        /// Odczyt bajtu wewnętrznego epromu
        /// </summary>
        public int ReadI2C(int address)
        {
            if (!_connected)
                return 0;
            // Sends "rt" with the three-digit hex address, as ReadRAM does, but address 0 is
            // allowed.
            string data = SendCommand("rt" + address.ToString("X3") + "\n");
            if (data == "err")
                return 0;
            // There is no length check here, so the reply must be at least two characters long for
            // Substring to succeed.
            string substr = data.Substring(0, 2);
            int retValue;
            if (int.TryParse(substr, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out retValue))
                return retValue;
            return 0;
        }

        //Prywatne
        /// <summary>
        /// Zapisanie zawartości do pliku logu
        /// </summary>
        private void WriteLog(string msg)
        {
            // Appends to an in-memory string only; nothing is written to a file here. Only the
            // latest part is kept, so the string does not grow for as long as the link runs.
            _logString += msg;
            // At 65537 characters the text is cut to its last 32768, so the string stays between
            // those bounds once trimming starts.
            if (_logString.Length > 65536)
                _logString = _logString.Substring(_logString.Length - 32768);
        }

        /// <summary>
        /// Metoda zwracająca listę obecnie dostępnych portów
        /// </summary>
        /// <returns>Lista dostępnych portów</returns>
        public List<string> GetAvailableDevicePorts()
        {
            // The list holds every COM port name, followed by one label for each USB device found.
            List<string> connectionsList = new List<string>();
            connectionsList.AddRange(SerialPort.GetPortNames());           
            // Cleared on every call, so Connect only accepts USB labels from the most recent
            // listing.
            UsbDevsList.Clear();
            if (_usb.CheckIfPresentAndGetUSBDevicePath(null))
            {
                List<string> usb = new List<string>(_usb.DevicePaths);
                string id;
                foreach (string us in usb)
                {
                    // Each USB device is connected in turn to ask for its version ("v") and serial
                    // ("vs"). The helper is left connected to the last device in the list.
                    _usb.TryConnectUsbDevice(us);
                    id =  _usb.SendUsbCommand("v");
                    id += ", nr ";
                    id += _usb.SendUsbCommand("vs");
                    connectionsList.Add(id);
                    // The label is the dictionary key. Two devices giving identical version and
                    // serial replies would make Add throw.
                    UsbDevsList.Add(id, us);
                }

            }
            return connectionsList;
        }

        public bool SearchController()
        {
            // The USB device already known to the helper is checked first. Finding it sets the
            // link connected without a handshake and without changing _devPortName.
            bool found = false;
            //Is "Vallarix-bootloader" connected?
            if (_usb.CheckIfPresentAndGetUSBDevicePath(_usb.DevicePath))
            {
                //It is connected. Do nothing but say "Connected"
                _connected = true;
                found = true;
            }
            //Vallarix-bootloader is not connected, but maybe any other Vallarix is connected?
            else
            {
                // Otherwise each COM port is tried in the order returned. The first port Connect
                // manages to open is kept.
                List<string> conns = new List<string>(SerialPort.GetPortNames());
                string message = string.Empty;
                for (int i = 0; i < conns.Count; i++)
                {
                    // Connect counts a COM port as found once it opens. No command is exchanged
                    // with the controller to confirm it.
                    if (Connect(conns[i], out message))
                    {
                        found = true;
                        break;
                    }
                }
            }
            return found;
        }
        /// <summary>
        /// Metoda odpowiedzialna za inicjację połączenia z sterownikiem
        /// </summary>
        /// <param name="połączenie"> Port com z którym ma nastąpić połączenie</param>
        public bool Connect(string połączenie, out string msg)
        {
            // This message is left as the result when a COM or USB connection succeeds.
            msg = "Łączenie z " + połączenie + " ...";

            // An empty name clears the link state and returns false.
            if (połączenie == string.Empty)
            {
                msg = "Nie połączono, wybierz port";
                _connected = false;
                _devPortName = string.Empty;
                return Connected;
            }           

            //Połączanie z COM portem?
            if (połączenie.Contains("COM"))
            {
                try
                {
                    // An already open port is left as it is, and the connection state is not
                    // updated in that case.
                    if (!serialPort1.IsOpen)
                    {
                        serialPort1.PortName = połączenie;
                        serialPort1.Open();
                        _connected = true;
                        _devPortName = połączenie;
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    msg = "Rozłączone, brak dostępu do " + serialPort1.PortName;
                    _devPortName = string.Empty;
                    _connected = false;
                    return Connected;
                }
                catch (System.IO.IOException)
                {
                    msg = "Rozłączone, brak portu: " + serialPort1.PortName;
                    _devPortName = string.Empty;
                    _connected = false;
                    return Connected;
                }
            }
            //Próba podłączenia przez usb
            else
            {
                string usbPath;
                // A USB label is accepted only if the last GetAvailableDevicePorts call listed it.
                if (UsbDevsList.TryGetValue(połączenie, out usbPath))
                {
                    _usb.TryConnectUsbDevice(usbPath);
                    string response = _usb.SendUsbCommand("v");

                    // The device is accepted only if its version reply contains one of the listed
                    // model and version strings. Any other reply leaves the link disconnected
                    // without setting a message.
                    if (response.Contains("SA-03 ver. 1.2") || response.Contains("SA-03 ver. 1.3")
                        || response.Contains("SA-03 ver. 1.4") || response.Contains("SA-03pH ver. 1.4")
                        || response.Contains("SA-03 ver. 1.5") || response.Contains("SA-03 ver. 1.6") 
                        || response.Contains("SA-03 ver. 1.7"))
                    {
                        _connected = true;
                        _devPortName = połączenie;
                    }
                    else
                    {
                        _connected = false;
                        _devPortName = string.Empty;
                    }
                }
                else
                {
                    msg = "Rozłączone, na liście dostępnych urządzeń brak: " + połączenie;
                    _connected = false;
                    _devPortName = string.Empty;

                }
            }
            

            //próba zmniejszenia timeout
            if (serialPort1.IsOpen)
            {
                // Starting from the LocalMachine root keeps rk non-null for the Close below if
                // opening the subkey fails. If the subkey is absent, OpenSubKey returns null,
                // GetSubKeyNames throws, the outer catch swallows it, and the null check skips
                // Close.
                RegistryKey rk = Registry.LocalMachine;
                try
                {
                    // Each device listed under this registry key has its own parameters subkey.
                    // The one whose PortName matches the open port is the one adjusted.
                    rk = Registry.LocalMachine.OpenSubKey(@"SYSTEM\ControlSet001\Enum\FTDIBUS");
                    string[] subkeyNames = rk.GetSubKeyNames();

                    foreach (string s in subkeyNames)
                    {
                        try
                        {
                            using (RegistryKey subkey = rk.OpenSubKey(s + @"\0000\Device Parameters", true))
                            {
                                if (subkey != null)
                                {
                                    // Subkeys that are missing, unreadable or not writable throw
                                    // into the inner catch and are skipped. Opening for writing
                                    // under LocalMachine needs administrative rights.
                                    if ((string)subkey.GetValue("PortName") == serialPort1.PortName)
                                    {
                                        // Sets the driver's LatencyTimer to 1, as the preceding
                                        // note on reducing timeout describes.
                                        subkey.SetValue("LatencyTimer", 1);
                                        try
                                        {
                                            // The port is closed and reopened so the driver
                                            // applies the new setting. Failing to reopen clears
                                            // the link and returns false.
                                            serialPort1.Close();
                                            serialPort1.Open();
                                        }
                                        catch (UnauthorizedAccessException)
                                        {
                                            msg = "Rozłączone, brak dostępu do " + serialPort1.PortName;
                                            _devPortName = string.Empty;
                                            _connected = false;
                                            return Connected;
                                        }
                                        catch (System.IO.IOException)
                                        {
                                            msg = "Rozłączone, brak portu: " + serialPort1.PortName;
                                            _devPortName = string.Empty;
                                            _connected = false;
                                            return Connected;
                                        }

                                    }
                                }
                            }
                        }
                        catch (System.Exception)
                        { }
                    }
                }
                catch (System.Exception)
                { }
                if (rk != null)
                    rk.Close();
            }
            

            return Connected;
        }
        /// <summary>
        /// Metoda służąca do rozłączania 
        /// </summary>
        public void Disconnect()
        {
            // Flags are cleared first, so Connected is already false when the check below runs.
            _connected = false;
            DeviceBusy = false;
            RequestToWrite = false;
             // Only a COM link closes the port here. A USB link just loses its connected flag, and
             // _devPortName is kept so UpdateUsbDevicesState can restore it.
             if (!string.IsNullOrEmpty(_devPortName) && !Connected)
             {
                 if (_devPortName.Contains("COM"))
                 {
                     if (serialPort1.IsOpen)
                     {
                         try
                         {
                             serialPort1.Close();
                         }
                         catch (Exception)
                         { }
                     }
                 }
             }
            
        }

        /// <summary>
        /// Metoda do uaktualniania statusu połączenia USB
        /// </summary>
        /// <param name="reconnect">Wymusza połączenie gdy jest możliwe</param>
        public void UpdateUsbDevicesState(bool reconnect)
        {
            // Passing null makes the helper re-probe for a device. AttachedState and
            // AttachedButBroken are then read from that probe.
            _usb.TryConnectUsbDevice(null);
            if (_usb.AttachedState && !_usb.AttachedButBroken)
            {
                if (reconnect)
                {
                    // Reconnecting only revives a USB link whose label is still stored; a COM name
                    // never turns the flag back on here.
                    if (!string.IsNullOrEmpty(_devPortName))
                    {
                        if (!_devPortName.Contains("COM"))
                            _connected = true;
                    }
                        
                }                
            }       
            else if(Connected && ConnType != ConnectionType.COM)
            {
                // A detached or broken USB device marks a USB link disconnected; a COM link is
                // left as it is.
                _connected = false;                
            }
        }

        /// <summary>
        /// Flashes a parsed program over the serial port. On any failure it returns early with a
        /// message in label_programuj; after a full run the label stays empty. The steps are fixed:
        /// open the port, check the version, enter programming mode, then for each line wait for
        /// XON and send it.
        /// </summary>
        public void FirmwareUpdateByCom(string[] plikHex, out string label_programuj)
        {
            int i = 0;  //linia w pliku
            int cnt = plikHex.Length;

            string msg = string.Empty;

            MacLine macLine = new MacLine();
            string actualLine = string.Empty;

            label_programuj = string.Empty;
            // An empty array skips everything and only sets the empty-program message.
            if (cnt > 0)
            {
                if (!serialPort1.IsOpen)
                {
                    // A name that is no COM port (a USB link) fails here and is reported below.
                    try
                    {
                        serialPort1.PortName = _devPortName;
                        serialPort1.Open();
                    }
                    catch (Exception)
                    { }
                }
                if (serialPort1.IsOpen)
                {
                    // The version reply must contain one of two accepted version strings. One more
                    // try is made before giving up.
                    msg = SendCommand("v\n");
                    if (!(msg.Contains("SA-03 ver. 1.1") | msg.Contains("SA-03 ver. 1.2")))
                    {
                        msg = SendCommand("v\n");
                        if (!(msg.Contains("SA-03 ver. 1.1") | msg.Contains("SA-03 ver. 1.2")))
                        {
                            label_programuj = "Sterownik nie podał wersji, lub tej wesji nie można programować.";
                            return;
                        }
                    }
                    // The controller must answer exactly "PROG\r". SendComCommand keeps the
                    // carriage return, and any other reply stops the update before a line is sent.
                    msg = SendCommand("prog\n");
                    if (msg != "PROG\r")
                    {
                        label_programuj = "Sterownik nie wszedł w tryb programowania.";
                        return;
                    }
                }
                else
                {
                    label_programuj = "Nie można otworzyć portu " + serialPort1.PortName;
                    return;
                }

                //programowanie
                if (serialPort1.IsOpen)
                {

                    // Line numbers in the messages are 1-based. A parse error or send error on
                    // line i stops at that line, and earlier lines have already been sent.
                    for (i = 0; i < cnt; i++)
                    {
                        // Each line is parsed and turned into its serial form by MacLine. An
                        // unparsable line stops the update before anything more is sent.
                        if (!macLine.Parse(plikHex[i]))
                        {
                            label_programuj = "Błędna linia " + (i + 1).ToString() + " w pliku.";
                            return;
                        }
                        actualLine = macLine.GenerateComLine();

                        // Every line waits for a fresh XON, so the controller paces the transfer
                        // one line at a time.
                        if (!WaitForXon(out label_programuj))
                            return;
                        // SendLine sends in two-character chunks and checks the echo. A failed
                        // chunk aborts the whole update.
                        if (!SendLine(actualLine))
                        {
                            label_programuj = "Błąd wysyłania linii " + (i + 1).ToString() + ".";
                            return;
                        }
                    }
                    return;
                }
                else
                {
                    label_programuj = "Sterownik niepodłączony";
                    return;
                }
            }
            else
                label_programuj = "Program jest pusty";
        }
        /// <summary>
        /// Waits up to 60 seconds for byte 0x11 (the ASCII XON control code) and discards every
        /// other byte received meanwhile.
        /// </summary>
        private bool WaitForXon(out string label_programuj)
        {
            int bts;
            bool XON = false;
            // The deadline is set once, so 60 seconds cover the whole wait however many bytes
            // arrive.
            DateTime deadline = DateTime.Now + TimeSpan.FromSeconds(60);
            label_programuj = string.Empty;
            while (!XON)
            {
                if (DateTime.Now > deadline)
                {
                    label_programuj = "Sterownik nie odpowiada.";
                    return false;
                }
                // Reading only when bytes are buffered avoids ReadByte blocking for its one-second
                // timeout.
                if (serialPort1.BytesToRead > 0)
                {
                    bts = serialPort1.ReadByte();
                    // A non-XON byte jumps straight back to the loop top, skipping the sleep, so a
                    // backlog of other bytes is drained quickly.
                    if (bts != 0x11)
                        continue;
                    else
                    {
                        XON = true;
                        break;
                    }
                }
                // With nothing buffered, the port is polled every 10 ms until XON or the deadline.
                Thread.Sleep(10);
            }
            return true;
        }
    }
}
