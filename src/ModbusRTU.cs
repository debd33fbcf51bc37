using System;
using System.IO.Ports;
using System.Threading;

namespace Pulse_US_v_1_0
{
    /// <summary>
    /// Wraps one serial port and performs one request and its reply at a time. Each public exchange
    /// leaves its outcome in mbStatusRTU.
    /// </summary>
    public class ModbusRTU
    {
        private SerialPort sp = new SerialPort();

        /// <summary>
        /// Each public call overwrites this text, so it only ever describes the most recent open,
        /// close or exchange.
        /// </summary>
        public string mbStatusRTU = "";
        
        public ModbusRTU()
        {
        }

        ~ModbusRTU()
        {
        }

        /// <summary>
        /// Инициализация и открытие COM-порта
        /// </summary>
        /// <param name="portName"> Указывает COM-порт: COM1 COM2 COM3 ... COM21 COM22 </param>
        /// <param name="baudRate"> Скорость передачи: 4800, 9600, 19200, 38400, ... </param>
        /// <param name="databits"> Бит данных: 5, 6, 7, 8 </param>
        /// <param name="parity"> Чётность: None, Odd, Even, Mark, Space </param>
        /// <param name="stopBits"> Стоп-бит: None, One, Two, OnePointFive </param>
        /// <param name="readTimeout"> Время ожидания приёма, мс </param>
        /// <param name="writeTimeout"> Время ожидания передачи, мс </param>
        /// <returns> Возвращает true, если COM-порт открыт успешно, false — в противном случае. </returns>
        public bool serialPortOpen(string portName, int baudRate, int databits,
                                          Parity parity, StopBits stopBits,
                                          int readTimeout, int writeTimeout)
        {
            // Port settings are applied only while the port is closed. Calling this on an open
            // port changes nothing and returns false.
            if (false == sp.IsOpen)
            {
                sp.PortName = portName;
                sp.BaudRate = baudRate;
                sp.DataBits = databits;
                sp.Parity = parity;
                sp.StopBits = stopBits;
                sp.ReadTimeout = readTimeout;
                sp.WriteTimeout = writeTimeout;

                try
                {
                    // Open throws if the port name does not exist or the port is in use. The
                    // message is kept in mbStatusRTU rather than passed to the caller.
                    sp.Open();
                }
                catch (System.Exception ex)
                {
                    mbStatusRTU = "Error opening " + portName + ": " + ex.Message;
                    return false;
                }
                mbStatusRTU = portName + " opened successfully";
                return true;
            }
            mbStatusRTU = portName + " already opened";
            return false;
        }

        /// <summary>
        /// Закрытие COM-порта.
        /// </summary>
        /// <returns> Возвращает true, если COM-порт закрыт успешно, false — в противном случае. </returns>
        public bool serialPortClose()
        {
            if (sp.IsOpen)
            {
                try
                {
                    sp.Close();
                }
                catch (System.Exception ex)
                {
                    mbStatusRTU = "Error closing " + sp.PortName + ": " + ex.Message;
                    return false;
                }
                mbStatusRTU = sp.PortName + " closed successfully";
                return true;
            }
            mbStatusRTU = sp.PortName + " is not open";
            return false;
        }

        /// <summary>
        /// Время ожидания приёма/передачи
        /// </summary>
        /// <param name="rdTimeout">Время ожидания приёма, мс </param>
        /// <param name="wrTimeout">Время ожидания передачи, мс </param>
        public void setTimeout(int rdTimeout, int wrTimeout)
        {
            // SerialPort accepts these while the port is open, so timeouts can be changed between
            // exchanges. Every ReadByte in GetResponse waits at most rdTimeout.
            sp.ReadTimeout = rdTimeout;
            sp.WriteTimeout = wrTimeout;
        }

        /// <summary>
        /// Управляющий сигнал линии DTR
        /// </summary>
        /// <param name="en">En="true" - включение, En="false" - выключение</param>
        public void setDTR(bool en)
        {
            sp.DtrEnable = en;
        }
        
        /// <summary>
        /// Управляющий сигнал линии RTS
        /// </summary>
        /// <param name="en">En="true" - включение, En="false" - выключение</param>
        public void setRTS(bool en)
        {
            sp.RtsEnable = en;
        }

        /// <summary>
        /// Управление потоком (квитирование) COM-порта
        /// </summary>
        /// <param name="hsh">None = 0, XOnXOff = 1, RequestToSend = 2, RequestToSendXOnXOff = 3</param>
        public void setHandshake(Handshake hsh)
        {
            sp.Handshake = hsh;
        }

        /// <summary>
        /// Вычисление контрольной суммы сообщения
        /// </summary>
        /// <param name="message">Сообщнение, для которого необходимо подсчитать контрольную сумму</param>
        /// <param name="CRC">Контрольная сумма сообщения</param>
        private void GetCRC(byte[] message, ref byte[] CRC)
        {
            // This is the Modbus CRC-16: start at 0xFFFF and process each byte low bit first with
            // the reflected polynomial 0xA001.
            ushort crc = 0xFFFF;
            // The last two bytes of the array are left out because they are the CRC slots. For an
            // 8-byte request the sum covers bytes 0..5.
            for (int i = 0; i < message.Length - 2; ++i)
            {
                crc ^= message[i];
                for (int j = 0; j < 8; j++)
                {
                    ushort shift = (ushort)(crc & 1);
                    // crc is unsigned, so the right shift already clears the top bit. The mask
                    // only makes that explicit.
                    crc = (ushort)((crc >> 1) & 0x7FFF);
                    if (shift == 1)
                        crc ^= 0xA001;
                }
            }
            // The CRC goes on the wire low byte first, so CRC[0] holds the low byte and CRC[1] the
            // high byte.
            CRC[1] = (byte)((crc >> 8) & 0xFF);
            CRC[0] = (byte)(crc & 0xFF);
        }
        
        /// <summary>
        /// Сборка сообщения
        /// </summary>
        /// <param name="address"> Адрес ведомого устройства </param>
        /// <param name="type"> Код функции </param>
        /// <param name="start"> Начальный адрес для обращения </param>
        /// <param name="registers"> Необходимое количество регистров для чтения/записи </param>
        /// <param name="message"> Cообщение </param>        
        private void BuildRequestPDU(byte address, byte type, ushort start, ushort registers, ref byte[] message)
        {
            // Only bytes 0..5 are written here. Anything the caller already placed after byte 5 is
            // left as is and is included in the CRC.
            byte[] CRC = new byte[2];
            message[0] = address;
            message[1] = type;
            // The start address and the count/value field are sent big-endian. For example, start
            // 0x0102 becomes bytes 0x01, 0x02.
            message[2] = (byte)(start >> 8);
            message[3] = (byte)start;
            message[4] = (byte)(registers >> 8);
            message[5] = (byte)(registers);
            // The CRC must be taken after every other byte is filled in, because it covers the
            // whole array except its last two bytes.
            GetCRC(message, ref CRC);
            message[message.Length - 2] = CRC[0];
            message[message.Length - 1] = CRC[1];
        }

        /// <summary>
        /// Проверка ответа
        /// </summary>
        /// <param name="response">Ответ</param>
        /// <returns>Результат проверки CRC</returns>
        private bool CheckResponse(byte[] response)
        {
            byte[] CRC = new byte[2];
            GetCRC(response, ref CRC);
            // The CRC is computed over the full length of the buffer the caller sized for the
            // expected reply. A 5-byte exception reply checks the same: every caller passes a new
            // buffer, so the bytes after the reply are zero, and the CRC over a frame followed by
            // its own CRC is zero and stays zero over zero bytes, as the last two bytes are.
            if ((CRC[0] == response[response.Length - 2]) && (CRC[1] == response[response.Length - 1]))
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// Прием ответа
        /// </summary>
        /// <param name="response">Ответ</param>
        public void GetResponse(ref byte[] response)
        {
            // This short pause gives the device time to start replying before the first blocking
            // read.
            Thread.Sleep(10);

            // Each ReadByte blocks for up to ReadTimeout and throws TimeoutException if nothing
            // arrives. The calling methods catch that exception.
            response[0] = (byte)(sp.ReadByte());
            response[1] = (byte)(sp.ReadByte());

            // A function byte of 0x80 or higher marks an exception reply. That reply is 5 bytes:
            // address, function|0x80, exception code and two CRC bytes.
            if (response[1] < 0x80)
            {
                for (int i = 2; i < response.Length; ++i)
                    response[i] = (byte)(sp.ReadByte());
            }
            else
            {
                // For an exception reply, only up to byte 4 is filled in. The rest of the buffer
                // keeps whatever it held before.
                for (int i = 2; i < 5; ++i)
                    response[i] = (byte)(sp.ReadByte());
            }
        }

        /// <summary>
        /// Запись информации в один регистр типа Coil, функция 05
        /// </summary>
        /// <param name="address">Адрес ведомого устройства</param>
        /// <param name="start">Адрес для записи</param>
        /// <param name="coil">Значение, которое требуется записать (false - 0x0000 / true - 0xFF00)</param>
        /// <returns>True - запись выполнена успешно, false - запись не выполнена</returns>
        public bool WriteSingleCoil(byte address, ushort start, bool coil)
        {
            // Function 05 sends the coil state in the quantity field: 0xFF00 for on and 0x0000 for
            // off.
            ushort value = 0x0000;
            if (coil) value = 0xFF00;

            if (sp.IsOpen)
            {
                // Any stale bytes are dropped so that the reply parsed next starts at its address
                // byte.
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();
                // The request is address, function, two start bytes, two value bytes and two CRC
                // bytes. A normal reply echoes these same 8 bytes.
                byte[] _frame = new byte[8];      // Длина посылки
                byte[] _recieveFrame = new byte[8];   // Длина приёма
                BuildRequestPDU(address, 0x05, start, value, ref _frame);

                try
                {
                    sp.Write(_frame, 0, _frame.Length);
                    GetResponse(ref _recieveFrame);
                }
                catch (System.Exception ex)
                {
                    mbStatusRTU = "Error in write event: " + ex.Message;
                    return false;
                }
                if (CheckResponse(_recieveFrame))
                {
                    if (_recieveFrame[1] < 0x80)
                    {
                        mbStatusRTU = "Write successful";
                        return true;
                    }
                    else
                    {
                        modbusExceptionStr(_recieveFrame[2]);
                        return false;
                    }
                }
                else
                {
                    mbStatusRTU = "CRC error";
                    return false;
                }
            }
            else mbStatusRTU = "Serial port not open";
            return false;
        }

        /// <summary>
        /// Запись данных в один регистр, функция 06
        /// </summary>
        /// <param name="address">Адрес ведомого устройства</param>
        /// <param name="start">Адрес для записи</param>
        /// <param name="valSnglReg">Одно 16-ти битное значение для записи</param>
        /// <returns>True - запись выполнена успешно, false - запись не выполнена</returns>
        public bool WriteSingleRegister(byte address, ushort start, ushort valSnglReg)
        {
            if (sp.IsOpen)
            {
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();
                byte[] _frame = new byte[8];      // Длина посылки
                byte[] _recieveFrame = new byte[8];   // Длина приёма
                // Function 06 uses the same 8-byte layout, with the register value in the quantity
                // field.
                BuildRequestPDU(address, 0x06, start, valSnglReg, ref _frame);

                try
                {
                    sp.Write(_frame, 0, _frame.Length);
                    GetResponse(ref _recieveFrame);
                }
                catch (System.Exception ex)
                {
                    mbStatusRTU = "Error in write event: " + ex.Message;
                    return false;
                }
                if (CheckResponse(_recieveFrame))
                {
                    if (_recieveFrame[1] < 0x80)
                    {
                        mbStatusRTU = "Write successful";
                        return true;
                    }
                    else
                    {
                        modbusExceptionStr(_recieveFrame[2]);
                        return false;
                    }
                }
                else
                {
                    mbStatusRTU = "CRC error";
                    return false;
                }
            }
            else mbStatusRTU = "Serial port not open";
            return false;
        }

        /// <summary>
        /// Запись данных в несколько регистров, функция 16
        /// </summary>
        /// <param name="address">Адрес ведомого устройства</param>
        /// <param name="start">Адрес для записи</param>
        /// <param name="registers">Количество регистров для записи</param>
        /// <param name="values">Массив значений для записи, начиная с указанного адреса</param>
        /// <returns>True - запись выполнена успешно, false - запись не выполнена</returns>
        public bool WriteMultipleRegisters(byte address, ushort start, ushort registers, ushort[] values)
        {
            if (sp.IsOpen)
            {
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();
                // The frame is 7 header bytes (address, function, start, count, byte count), then
                // 2 bytes per register, then the 2-byte CRC. For example, 2 registers make 13
                // bytes.
                byte[] _frame = new byte[9 + 2 * registers];      // Длина посылки
                // A normal function 16 reply is 8 bytes: address, function, start, quantity and
                // CRC.
                byte[] _recieveFrame = new byte[8];   // Длина приёма
                // The byte count is one byte, so it only holds register counts up to 127.
                _frame[6] = (byte)(registers * 2);
                // values must contain at least registers elements. Each value is written
                // big-endian starting at byte 7.
                for (int i = 0; i < registers; i++)
                {
                    _frame[7 + 2 * i] = (byte)(values[i] >> 8);
                    _frame[8 + 2 * i] = (byte)(values[i]);
                }
                // The data is filled in first because BuildRequestPDU computes the CRC over
                // everything already in the frame.
                BuildRequestPDU(address, 0x10, start, registers, ref _frame);

                try
                {
                    sp.Write(_frame, 0, _frame.Length);
                    GetResponse(ref _recieveFrame);
                }
                catch (System.Exception ex)
                {
                    mbStatusRTU = "Error in write event: " + ex.Message;
                    return false;
                }
                if (CheckResponse(_recieveFrame))
                {
                    if (_recieveFrame[1] < 0x80)
                    {
                        mbStatusRTU = "Write successful";
                        return true;
                    }
                    else
                    {
                        modbusExceptionStr(_recieveFrame[2]);
                        return false;
                    }
                }
                else
                {
                    mbStatusRTU = "CRC error";
                    return false;
                }
            }
            else mbStatusRTU = "Serial port not open";
            return false;
        }

        /// <summary>
        /// Чтение значений из нескольких регистров хранения (Holding Registers), функция 03
        /// </summary>
        /// <param name="address">Адрес ведомого устройства</param>
        /// <param name="start">Начальный адрес</param>
        /// <param name="registers">Количество регистров</param>
        /// <param name="values">Массив значений</param>
        /// <returns>True - чтение прошло успешно, false - чтение выполнено с ошибкой</returns>
        public bool ReadHoldingRegisters(byte address, ushort start, ushort registers, ref ushort[] values)
        {
            return ReadRegisters(0x03, address, start, registers, ref values);
        }
        
        /// <summary>
        /// Чтение значений из нескольких входных регистров (Input Registers), функция 04
        /// </summary>
        /// <param name="address">Адрес ведомого устройства</param>
        /// <param name="start">Начальный адрес</param>
        /// <param name="registers">Количество регистров</param>
        /// <param name="values">Массив значений</param>
        /// <returns>True - чтение прошло успешно, false - чтение выполнено с ошибкой</returns>
        public bool ReadInputRegisters(byte address, ushort start, ushort registers, ref ushort[] values)
        {
            return ReadRegisters(0x04, address, start, registers, ref values);
        }

        /// <summary>
        /// Чтение значений в регистры хранения или входные регистры, функции 03, 04
        /// </summary>
        /// <param name="func">Функция: 0x03 - read holding registers, 0x04 - read input registers</param>
        /// <param name="address">Адрес ведомого устройства</param>
        /// <param name="start">Начальный адрес</param>
        /// <param name="registers">Количество регистров</param>
        /// <param name="values">Массив значений</param>
        /// <returns>True - чтение прошло успешно, false - чтение выполнено с ошибкой</returns>
        public bool ReadRegisters(byte func, byte address, ushort start, ushort registers, ref ushort[] values)
        {
            if (sp.IsOpen)
            {
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();
                byte[] _frame = new byte[8];      // Длина посылки
                // A normal reply is address, function, byte count, 2 bytes per register and the
                // CRC. For example, 3 registers make 11 bytes.
                byte[] _recieveFrame = new byte[5 + 2 * registers];   // Длина приёма
                BuildRequestPDU(address, func, start, registers, ref _frame);

                try
                {
                    sp.Write(_frame, 0, _frame.Length);
                    GetResponse(ref _recieveFrame);
                }
                catch (System.Exception ex)
                {
                    mbStatusRTU = "Error in read event: " + ex.Message;
                    return false;
                }

                if (CheckResponse(_recieveFrame))
                {
                    if (_recieveFrame[1] < 0x80)
                    {
                        // Register i is read big-endian from bytes 3+2i and 4+2i. For example,
                        // bytes 0x12 and 0x34 give 0x1234. values must contain at least registers
                        // elements.
                        for (int i = 0; i < (_recieveFrame.Length - 5) / 2; i++)
                        {
                            values[i] = _recieveFrame[2 * i + 3];
                            values[i] <<= 8;
                            values[i] += _recieveFrame[2 * i + 4];
                        }
                        mbStatusRTU = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusExceptionStr(_recieveFrame[2]);
                        return false;
                    }
                }
                else
                {
                    mbStatusRTU = "CRC error";
                    return false;
                }
            }
            else mbStatusRTU = "Serial port not open";
            return false;
        }
        
        /// <summary>
        /// Формирование сообщения об ошибке
        /// </summary>
        /// <param name="codeMbEx"> Код ошибки </param>
        private void modbusExceptionStr(byte codeMbEx)
        {
            // Codes not listed below are reported with the "No recognize" text instead of a name.
            mbStatusRTU = "Modbus Exception: ";
            switch (codeMbEx)
            {
                case 0x01:
                    mbStatusRTU += "0x01 - ILLEGAL FUNCTION";
                    break;
                case 0x02:
                    mbStatusRTU += "0x02 - ILLEGAL DATA ADDRESS";
                    break;
                case 0x03:
                    mbStatusRTU += "0x03 - ILLEGAL DATA VALUE";
                    break;
                case 0x04:
                    mbStatusRTU += "0x04 - SLAVE DEVICE FAILURE";
                    break;
                case 0x05:
                    mbStatusRTU += "0x05 - ACKNOWLEDGE";
                    break;
                case 0x06:
                    mbStatusRTU += "0x06 - SLAVE DEVICE BUSY";
                    break;
                case 0x08:
                    mbStatusRTU += "0x08 - MEMORY PARITY ERROR";
                    break;
                case 0x0A:
                    mbStatusRTU += "0x0A - GATEWAY PATH UNAVAILABLE";
                    break;
                case 0x0B:
                    mbStatusRTU += "0x0B - GATEWAY TARGET DEVICE FAILED TO RESPOND";
                    break;
                default:
                    mbStatusRTU += "No recognize";
                    break;
            }
        }
    }
}
