using System.Windows.Forms;
using System.IO.Ports;


namespace PCconfig_MD748
{
    /// <summary>
    /// Название: Protocol
    /// Описание: 
    /// Коммутационный протокол обмена контрольно-проверяющей аппаратуры ММСС
    /// </summary>
    public partial class Protocol
    {
        /// <summary>
        /// Описание:  добавление байта  в кольцевой буфер
        /// </summary>
        /// <param name="c">Описание: добавление байта в кольцевой буфер</param>
        /// <returns>-1 нет места в кольцео буфере</returns>
        public int putRingBuffer(byte c)
        {
            // buffersize tells a full buffer from an empty one, because putindex equals getindex
            // in both states.
            if (buffersize >= ringbuffer.Length)
            {
                return -1;
            }
            ringbuffer[putindex] = c;
            putindex++;
            if (putindex >= ringbuffer.Length)
            {
                putindex = 0;
            }
            buffersize++;
            return 0;
        }
        /// <summary>
        /// Описание: Получение байта из кольцевого буфера
        /// </summary>
        /// <returns>пусто 255 из буфера</returns>
        public byte getRingBuffer()
        {
            // An empty buffer returns 255 and leaves both indices unchanged.
            if (buffersize == 0)
            {
                return 255;
            }
            buffersize--;
            byte c = ringbuffer[getindex];
            ringbuffer[getindex] = 0;
            getindex++;
            if (getindex >= ringbuffer.Length)
            {
                getindex = 0;
            }
            return c;
        }

                
        private void COMpoort_DataReceived(object sender, SerialDataReceivedEventArgs e)//обработчик приёма данных
        {
            // The byte count is read once, before the loop, so bytes that arrive during the loop
            // wait for the next DataReceived event.
            for (int i = COMpoort.BytesToRead; i > 0; i--)//пока есть
            {
                byte b = (byte)COMpoort.ReadByte();//читаем очередной байт
                // Wrap before writing, so an overlong frame restarts at index zero instead of
                // writing past the end of FiFOarr.
                if (CountFifo >= FiFOarr.Length)
                {
                    CountFifo = 0;
                }
                FiFOarr[CountFifo] = b;
                CountFifo++;
                if (b == 0xe1)//защита от потери конца строки обнуляем индекс
                {
                    // The count passed includes the 0xe1 terminator, so three data bytes plus the
                    // terminator pass 4.
                    readFIFO(CountFifo);
                    CountFifo = 0;
                }
            }

        }


    }
}
