/*
 * Splits '&'-separated record strings into a two-digit code, a field number and data, and uses
 * them to fill WinForms grids of events and remotes. RecordManager holds the parse cursor (index,
 * code, field, data) that both grid wrappers inherit. getRecord splits a string, then recordMaker
 * calls parseRecord once per field, moves index forward, passes each field's data to filler
 * delegates assigned from outside, and finally resets index to 2. EventGridWrapper also stores the
 * events as a file of length-prefixed, byte-masked lines. RemoteGridWrapper adds sorting, a backup
 * and filtering of its grid. Both show at most 200 rows per window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace PELLEBEX
{
	//miejscowy parser stringów.
	public class RecordManager
	{
		/*deklaracje wszystkich prawie zmiennych*/
		public int index;//wartość 2 dlatego ze pierwsze dwa rekordy to null lub pusty string
		/// <summary>
		/// Two-digit code taken from the first two characters of the current field by parseRecord.
		/// </summary>
		public byte code;
		/// <summary>
		/// Field number from characters 2–3; it is only updated when '=' sits at position 4, so
		/// otherwise it keeps the value from the previous parse.
		/// </summary>
		public byte field;
		/// <summary>
		/// Everything after the '=' of the current field, or the whole field when it has no '='.
		/// </summary>
		public string data;
		public RecordManager()
		{
			// Every walk over a record starts at element 2, skipping the first two pieces produced
			// by Split; recordMaker restores this value after each record.
			index= 2;
		}

		//prosta funkcja dzieląca string wejściowy na rekordy
		//oraz sprawdzająca ile jest rekordów w całym stringu wejściowym
		public int getRecord(string eventString, ref string[] evOneRecord)
		{
			// Result codes: 0 means at least three pieces (two leading pieces plus at least one
			// field), 1 means exactly two, -1 means fewer.
			int returnValue=0;
			try
			{
				// Example: "&&0103=abc" splits into "", "" and "0103=abc", which gives length 3
				// and a return of 0.
				evOneRecord =
				  eventString
				  .Split('&');
			}
			catch( System.NullReferenceException  )
			{
				MessageBox.Show("EventGridWrapper.getEvent() - nullReferece, \r\nWejściowy string jest pusty", "Błąd parsowania komend", MessageBoxButtons.OK);
			}
			// If Split threw, evOneRecord keeps whatever array the caller passed in, and that
			// array's length decides the result.
			if (evOneRecord.Length >= 3)
				returnValue = 0;//zwróć że wszystko ok
			else if (evOneRecord.Length == 2)
				returnValue = 1; // może być że wsm ostatnie zdarzenie zostało urwane, obsłuż to w kodzie
			else
				returnValue = -1;//siła wyższa zabrała stringa i mamy flagę zero.
			return returnValue;
		}

		//funkcja rozkładająca pojedyncze zdarzenie na kod, flage i dane - wystarczyłoby single record
		public void parseRecord(ref string[] evOneRecord)
		{
			int flagaPosition = 0;
			// Reads the field at the shared cursor index, so the caller must set index (2 for the
			// first field) before calling; the field needs at least two digit characters, or
			// Substring/Convert throws.
			string tempReadString = evOneRecord[index].Substring(0, 2);
			this.code = Convert.ToByte(tempReadString);
			// Example "0103=abc": code 1, '=' found at 4, field 3, data "abc". In "01=abc" the '='
			// is at 2, so field is not updated and data is "abc".
			flagaPosition = evOneRecord[index].IndexOf('=');//znajdź gdzie jest flaga i ją przechwyć
			if (flagaPosition == 4)
			 {
				tempReadString = evOneRecord[index].Substring(2, 2);
				// The two characters between the code and the '=' become the field number that
				// recordMaker uses to pick a filler delegate.
				this.field	= Convert.ToByte( tempReadString);
			 }
			  //obcina według flagi. Jest wywaliło flagę ale flaga jest 4 , to obetnij ze stringa dwa pierwsze znaki

			this.data = evOneRecord[index].Substring(flagaPosition + 1);


		}
	}

	/// <summary>
	/// One event as shown in the event grid. Filler delegates write the raw ev* strings, the
	/// converters build the display strings, and loadWindow reads convData, convHour and
	/// flexEventRecord.
	/// </summary>
	public class FlexEvent
	{
		//zmienne
		public string flexSerial;
		public string evNumber;
		public string evData;
		public string evHour;
		public string evType;
		public string evSerial;
		public string evButton;
		public string evChannels;
		public string evFlags;
		public string evRecord;
		public string evRemType;
		public string evReserve;
        /// <summary>
        /// Display forms built by dataConverter and hourConverter. The constructor sets them to
        /// empty so an unconverted event still shows blank text.
        /// </summary>
        public string convData, convHour, convEvent;//parse data
		public string remoteType;
        public string battStatus;
        public string onChannels;
        /// <summary>
        /// Text that loadWindow puts in the grid after the date and hour.
        /// </summary>
        public string flexEventRecord;//zdarzenie podane przez koleżankę

		public FlexEvent()
		{
			this.convData = "";
			this.convHour = "";
			this.convEvent = "";
			this.onChannels = "";
			//garść inicjalizacji
		}
		/// <summary>
		/// Needs evData to be non-null. An 8-character value such as "12345678" becomes
		/// "12-34-5678": the first insert gives "12-345678", and the second at index 5 gives the
		/// final form. Any other length shows the fallback text.
		/// </summary>
		public void dataConverter()
		{
			if ( this.evData.Length == 8)
			{
				this.convData = this.evData.Insert(2, "-");
				this.convData = this.convData.Insert(5, "-");
			}
			else
				this.convData = "Nieznana data";
		}
		/// <summary>
		/// Needs evHour to be non-null. "123456" becomes "12:34:56" through two inserts at indexes
		/// 2 and 5. Any other length shows the fallback text.
		/// </summary>
		public void hourConverter()
		{
			if ( this.evHour.Length == 6 )
			{
				this.convHour = this.evHour.Insert(2, ":");
				this.convHour = this.convHour.Insert(5, ":");
			}
			else
				this.convHour = "Nieznana godzina";
		}
	}

	//pomocnicza klasa obsługująca przesyłanie zdarzeń.
	public class SynchroEvents : RecordManager
	{
		//zmienne
		public int evIndex;
		public string[ ] oneRecord;
		/// <summary>
		/// Fixed table of 50000 slots; nothing in these classes resizes it.
		/// </summary>
		public string[] records = new string [ 50000 ];
	}

	//parsuje, wrzuca do grida, obsługuje, wypakowuje z pliku itp.
	public class EventGridWrapper : RecordManager
	{
		//zmienne
		public bool allowWrite;
		/// <summary>
		/// startDate and endDate are written to and read from the file header. evNumber is the
		/// event count kept as text, and selfSetup parses it as an integer.
		/// </summary>
		public string startDate, endDate, evNumber;
		public string[]	records;
		public string[] oneRecord;
		/// <summary>
		/// Paging state: windowCount is the number of 200-row windows, startIndex the record shown
		/// in row 0, and eventsLength the number of rows to fill.
		/// </summary>
		public int windowCount, currentWindow, currentIndex, startIndex, eventsLength;
		public DataGridView myGrid;
		/// <summary>
		/// These buttons and labels are not set by the constructor, so the owner must assign them
		/// before addRecord or selfSetup runs.
		/// </summary>
		public Button evFirstButton, evPrevButton, evNextButton, evLastButton;
		public TextBox currentWindowsTB;
		public Label windowCountLB, eventsCountLB;
		public FlexEvent myFileEvent;
		/// <summary>
		/// Filler delegates indexed by (field - 1) % 10 in recordMaker; each one stores one field's
		/// data into myFileEvent.
		/// </summary>
		public evFieldsFiller[] myFileFieldsFiller;
		/// <summary>
		/// Must be assigned before loadWindow runs. recordMaker calls it to finish one event before
		/// the next one starts and again after the last field.
		/// </summary>
		public makeEvRec makeRec;
        public string currentFilePath;
		private DateTime currentDate;
        private string actualDate;
		//************************
		//konstruktor
		public EventGridWrapper (ref DataGridView someView , ref evFieldsFiller[] evFF)
		{
			this.allowWrite = false;
			this.currentWindow = 1;
			this.myGrid = someView;
			this.myFileEvent = new FlexEvent();
			this.myFileFieldsFiller = evFF;
			// currentDate is replaced with DateTime.Now when a file is saved or created; the
			// default value here is only a starting value.
			this.currentDate = new DateTime();

		}
		//skleja rekordy
		public void copyRecords(ref string[] sourceRecords , int numOfRec)
		{
			// Copies the first numOfRec entries only, so sourceRecords must hold at least that
			// many. evNumber is set to match the new count.
			this.records = new string[numOfRec];
			this.evNumber = numOfRec.ToString();
			for (int x = 0; x < numOfRec; x++)
			{
				this.records[x] = sourceRecords[x];
			}
		}
		//pozwala ustawić liczbę rekordów
		public void setRecordCount(int numOfRec)
		{
			// Allocates numOfRec null slots and throws away the old records; loadEventFile then
			// fills them in order.
			this.records = new string[numOfRec];
		}
		//dodaje w czasie rzeczywistym rekord do istniejących
		public void addRecord(string newRecord)
		{
			int oldLength = 0;
			if ( this.records != null )
				oldLength = this.records.Length;
			// Holds a copy of the existing records so the array can be reallocated one element
			// larger, for example 3 records become a new array of 4 with the new one last.
			string[] oldRecords = new string[1];;
			if (oldLength > 0 )
			{
				oldRecords = new string[this.records.Length];

				for ( int i = 0;i < oldRecords.Length; i++ )
					oldRecords[ i ] = this.records[ i ];
			}
			this.records = new string[ oldLength+1 ];
			if ( oldLength > 0 )
			{
				for ( int i = 0;i < oldRecords.Length;i++ )
					this.records[ i ] = oldRecords[ i ];
			}
			this.records[ this.records.Length - 1 ] = newRecord;
			// The grid is rebuilt only while window 1 is shown. Window 1 starts at the newest
			// record, so a new record appears at the top. On other windows the data grows but the
			// grid is not refreshed.
			if (this.currentWindow == 1 )
			{
				this.evNumber = Convert.ToString(this.records.Length);
				this.selfSetup();
			}
		}
		//ustawia liczbę okienek do wyświetlenia
		public int selfSetup()
		{
			int returnVal = 0;
			this.currentWindow = 1;
			// Rounds up to whole windows of 200: 450 records give 450/200 = 2, the remainder 50
			// adds one, so 3 windows; 400 records give exactly 2.
			this.windowCount = this.records.Length/200;//okno grida wyświetla 200 zdarzeń
			if ( this.records.Length%200 != 0 )
				this.windowCount++;
			// The view always returns to the first window, so "first" and "previous" are disabled,
			// and "next" and "last" are only enabled when more windows exist.
			this.evFirstButton.Enabled = false;
			this.evPrevButton.Enabled = false;
			if ( this.windowCount >1 )
			{
				this.evNextButton.Enabled = true;
				this.evLastButton.Enabled = true;
			}
			else
			{
				this.evNextButton.Enabled = false;
				this.evLastButton.Enabled = false;
			}
            this.eventsCountLB.Text = "[ " + this.evNumber + " ]";
            // evNumber must hold digits, otherwise Convert throws here.
            int tmpNumber = Convert.ToInt32(this.evNumber);
            if (tmpNumber < 10)
            {
                // The label moves 4 pixels left for each extra digit, from 290 for one digit to
                // 274 for five or more, for example 1234 events place it at 278.
                this.eventsCountLB.Location = new Point(290, 10);                
            }
            if (tmpNumber > 9 && tmpNumber < 100)
            {
                this.eventsCountLB.Location = new Point(286, 10);
            }
            if (tmpNumber > 99 && tmpNumber < 1000)
            {
                this.eventsCountLB.Location = new Point(282, 10);
            }
            if (tmpNumber > 999 && tmpNumber < 10000)
            {
                this.eventsCountLB.Location = new Point(278, 10);
            }
            if (tmpNumber > 9999)
            {
                this.eventsCountLB.Location = new Point(274, 10);
            }
			this.windowCountLB.Text  = this.currentWindow.ToString() + "/" + this.windowCount.ToString();
			this.currentWindowsTB.Text = this.currentWindow.ToString();

			//ustaw stringi
			this.startIndex = this.records.Length-1;// initial window starts with last array element
			if (this.records.Length > 200 )
				this.eventsLength = 200;//phisical window size
			else
				this.eventsLength = this.records.Length;//or less if there is less events
			// Fills the grid from the startIndex and eventsLength values just set.
			this.loadWindow();
			return returnVal;
		}

		//wypełnianie grida danych
		public void loadWindow()
		{
			if ( this.eventsLength > 0 )
			{
				// With no events RowCount is left unchanged, so rows from an earlier fill stay in
				// the grid.
				this.myGrid.RowCount = this.eventsLength;
			}
			int i = 0;
			this.currentIndex = this.startIndex;//current event
			int retVal = 0;
			while ( i < this.eventsLength )
			{
				// Row i shows records[startIndex - i]; a record that splits into fewer than three
				// pieces leaves that row's old value in place.
				retVal = this.getRecord( this.records [this.currentIndex], ref this.oneRecord );
				if (retVal == 0)
				{
					// recordMaker reads oneRecord, which getRecord has just filled, and writes the
					// parsed event into myFileEvent.
					retVal = this.recordMaker();
					if (retVal == 0)
						this.myGrid.Rows[ i ].Cells[ 0 ].Value =
							this.myFileEvent.convData + "     " +
							this.myFileEvent.convHour + "     " +
							this.myFileEvent.flexEventRecord;
					else
						this.myGrid.Rows[ i ].Cells[ 0 ].Value = "Nieczytelne zdarzenie";
				}
				i++;
				this.currentIndex--;
			}
		}//loadWindow//wypełnianie grida

		//pomocnicza procedura wypełniająca loadWindow()
		public int recordMaker()
		{
			// Always returns 0; the parse results come through myFileEvent and the filler
			// delegates.
			int retVal = 0;
			bool isEventDone =true;
			// The loop runs once per field after the two leading pieces, for example 5 pieces give
			// 3 fields.
			for ( int i = 0; i < this.oneRecord.Length - 2; i++ )
			{
				this.parseRecord(ref this.oneRecord);
				// Field 1 starts a new event inside the same record. The previous event is
				// finished with makeRec before its fields are overwritten, but never before the
				// first field of the record.
				if ( !isEventDone && ( this.field == 1 ) )//tworzy event jeśli poprzedni został zakończony
					this.makeRec(ref this.myFileEvent);
				// Selects a filler by field number modulo 10: fields 1 and 11 both use filler 0,
				// and field 10 uses filler 9.
				this.myFileFieldsFiller[ ( this.field - 1 ) % 10 ](this.data, ref this.myFileEvent);
				isEventDone = false;
				this.index++;
			}
			// Resets the shared cursor so the next record's parse starts again at its first field,
			// then finishes the last event of this record.
			this.index = 2;
			this.makeRec(ref this.myFileEvent);
			return retVal;
		}//recordMaker
		//reset grida
		public void resetGrid()
		{
			// Empties the data before the rows, so a later selfSetup counts zero records.
			this.records = new string[0];
			this.myGrid.Rows.Clear();
		}
       public int saveEventFile(string filePath)
        { 
            int returnValue = 0;
            // The end date becomes today's date in day-month-year form without zero padding, so
            // the header shows when the file was last saved.
            this.currentDate = DateTime.Now;
            byte dataLength = 0;
           
            this.actualDate = this.currentDate.Day.ToString() + "-" +
                              this.currentDate.Month.ToString() + "-" +
                              this.currentDate.Year.ToString();

                              this.endDate = this.actualDate;

            try
            {
                // FileMode.Truncate needs the file to exist already, as createEventFile leaves it;
                // a missing file throws FileNotFoundException, which is an IOException and so
                // returns -1.
                FileStream writeStream = File.Open(filePath, FileMode.Truncate);
                BinaryWriter writeFile = new BinaryWriter(writeStream);
                byte[] stringToSave = Encoding.GetEncoding(1250).GetBytes("Flex events file: 1.0");//kodowanie 1250 - można wywalić
                // Each line is stored as one byte holding its length in code page 1250 bytes,
                // followed by that many masked bytes. The length is taken before masking, which
                // does not change it.
                dataLength = (byte)stringToSave.Length;
                this.decryptLine(ref stringToSave);
                writeFile.Write(dataLength);
                writeFile.Write(stringToSave);
                stringToSave = Encoding.GetEncoding(1250).GetBytes("Start date: " + this.startDate);
                dataLength = (byte)stringToSave.Length;
                this.decryptLine(ref stringToSave);
                writeFile.Write(dataLength);
                writeFile.Write(stringToSave);
                stringToSave = Encoding.GetEncoding(1250).GetBytes("End date: " + this.endDate);
                dataLength = (byte)stringToSave.Length;
                this.decryptLine(ref stringToSave);
                writeFile.Write(dataLength);
                writeFile.Write(stringToSave);
                // The header gives the full array length as the event count.
                stringToSave = Encoding.GetEncoding(1250).GetBytes("Number of events: " + this.records.Length.ToString());
                dataLength = (byte)stringToSave.Length;
                this.decryptLine(ref stringToSave);
                writeFile.Write(dataLength);
                writeFile.Write(stringToSave);
                for (int i = 0; i < this.records.Length; i++)
                {
					// Writing stops at the first null or empty slot, so records after a gap are
					// not saved.
					if ( ( this.records[ i ] == null ) || ( this.records[ i ] == "" ))
						break;
                    stringToSave = Encoding.GetEncoding(1250).GetBytes(this.records[ i ]);
                    dataLength = (byte)stringToSave.Length;
                    this.decryptLine(ref stringToSave);
                    writeFile.Write(dataLength);
                    writeFile.Write(stringToSave);
                }
                writeFile.Close();
            }
            catch (IOException)
            {
                returnValue = -1;
            }
            return returnValue;
        }//saveEventFile
        /// <summary>
        /// Reads the four header lines, checks each one and sets a separate bit in error for each
        /// problem, then reads up to "Number of events" records. It returns the number of records
        /// read, or -1 when the file is not recognised or is missing.
        /// </summary>
        public int loadEventFile(string filePath)
        {
            int returnValue = 0;
            string tmpString = "";
            string tmpReadString = "";
            byte error = 0;
            int iloscZpliku = 0;
            int recordNumber = 0;
            byte dataLenght = 0;
			// The path is kept even when loading fails.
			this.currentFilePath = filePath;
            try
            {
                FileStream readStream = File.Open(filePath, FileMode.Open);
                BinaryReader readFile = new BinaryReader(readStream);
                // Each line is read as a length byte, that many bytes, unmasked with the same XOR
                // as on saving, and decoded as code page 1250.
                if (readFile.PeekChar() != -1)//odczytanie pierwszego stringa 
                {
                    dataLenght = readFile.ReadByte();
                    byte[] readString = readFile.ReadBytes(dataLenght);
                    this.decryptLine(ref readString);
                    tmpString = Encoding.GetEncoding(1250).GetString(readString);
                    if (tmpString == "Flex events file: 1.0")//sprawdzenie poprawnosci stringa
                    {
                        if (readFile.PeekChar() != -1)
                        {
                            dataLenght = readFile.ReadByte();
                            readString = readFile.ReadBytes(dataLenght);
                            this.decryptLine(ref readString);
                            tmpString = Encoding.GetEncoding(1250).GetString(readString);
                            // "Start date: " is 12 characters with the colon at index 10. Length
                            // above 13 needs a value of at least two characters, and Substring(12)
                            // skips the colon and space.
                            if (tmpString.IndexOf(':') == 10 && tmpString.Length > 13)
                            {
                                tmpReadString = tmpString.Substring(0, 10);
                                if (tmpReadString == "Start date")
                                {
                                    this.startDate = tmpString.Substring(12);
                                }
                                else
                                    error |= 0x02;
                            }
                            else
                                error |= 0x04;
                        }
                        else
                            error |= 0x08;
                        if (readFile.PeekChar() != -1)
                        {
                            dataLenght = readFile.ReadByte();
                            readString = readFile.ReadBytes(dataLenght);
                            this.decryptLine(ref readString);
                            tmpString = Encoding.GetEncoding(1250).GetString(readString);
                            // "End date: " has its colon at index 8 and its value after 10
                            // characters; the value must again be at least two characters long.
                            if (tmpString.IndexOf(':') == 8 && tmpString.Length > 11)
                            {
                                tmpReadString = tmpString.Substring(0, 8);
                                if (tmpReadString == "End date")
                                {
                                    this.endDate = tmpString.Substring(10);

                                }
                                else
                                    error |= 0x10;
                            }
                            else
                                error |= 0x20;
                        }
                        else
                            error |= 0x08;
                        if (readFile.PeekChar() != -1)
                        {
                            dataLenght = readFile.ReadByte();
                            readString = readFile.ReadBytes(dataLenght);
                            this.decryptLine(ref readString);
                            tmpString = Encoding.GetEncoding(1250).GetString(readString);
                            // "Number of events: " has its colon at index 16; the count text
                            // starts at 18 and must be at least one character long.
                            if (tmpString.IndexOf(':') == 16 && tmpString.Length > 18)
                            {
                                tmpReadString = tmpString.Substring(0, 16);
                                if (tmpReadString == "Number of events")
                                {
                                    this.evNumber = tmpString.Substring(18);
                                }
                                else
                                    error |= 0x40;
                            }
                            else
                                error |= 0x80;
                        }
                        else
                            error |= 0x08;
                    }
                    else
                        error |= 0x01;
                }
                else
                    error |= 0x01;
                if (error != 0)//jesli wystapia bledy
                {
                    readFile.Close();
                    MessageBox.Show("Nie rozpoznano pliku zdarzeń.", "Błąd odczytu pliku");
					returnValue = -1;
                    return returnValue;
                }
                //bez errorów-> to czytaj plik dalej
                if (!int.TryParse(this.evNumber, out iloscZpliku) || iloscZpliku < 0)
                {
                    readFile.Close();
                    MessageBox.Show("Nie rozpoznano pliku zdarzeń.", "Błąd odczytu pliku");
                    returnValue = -1;
                    return returnValue;
                }
                //każde zdarzenie zajmuje w pliku co najmniej jeden bajt
                long pozostaleBajty = readStream.Length - readStream.Position;
                if (iloscZpliku > pozostaleBajty)
                    iloscZpliku = (int)pozostaleBajty;
                this.setRecordCount(iloscZpliku);
                // Stops at the end of the stream too, so a short file leaves null slots at the end
                // of records and the return value tells how many were filled.
                while (recordNumber < this.records.Length && readFile.PeekChar() != -1)//odczyt wszystkich zdarzen

                {
                    dataLenght = readFile.ReadByte();
                    byte[] readString = readFile.ReadBytes(dataLenght);
                    this.decryptLine(ref readString);
                    this.records[recordNumber] =
                    Encoding.GetEncoding(1250).GetString(readString);//dekoduj string
                    recordNumber++;
                }
                returnValue = recordNumber;//ilosc zdarzen (rekordow) ktorych odczytano z pliku.
                readFile.Close();
            }
            catch (FileNotFoundException)
            {
				returnValue = -1;
            }
            return returnValue;
        }
        /// <summary>
        /// Creates or overwrites the file with only a header: start and end dates set to today and
        /// an event count of 0. The records in memory are not changed. Returns -1 on an
        /// IOException.
        /// </summary>
        public int createEventFile(string filePath)
		{
			int returnValue = 0;
			this.currentFilePath = filePath;
			this.currentDate = DateTime.Now;
            byte dataLength = 0;

            this.actualDate = this.currentDate.Day.ToString() + "-" +
                              this.currentDate.Month.ToString() + "-" +
                              this.currentDate.Year.ToString();

            this.startDate = this.actualDate;
            this.endDate = this.actualDate;


            try
            {
                FileStream writeStream = File.Open(filePath, FileMode.Create);
                BinaryWriter writeFile = new BinaryWriter(writeStream);
                byte[] stringToSave = Encoding.GetEncoding(1250).GetBytes("Flex events file: 1.0");//kodowanie 1250 - można wywalić
                dataLength = (byte)stringToSave.Length;
                this.decryptLine(ref stringToSave);
                writeFile.Write(dataLength);
                writeFile.Write(stringToSave);
                stringToSave = Encoding.GetEncoding(1250).GetBytes("Start date: " + this.startDate);
                dataLength = (byte)stringToSave.Length;
                this.decryptLine(ref stringToSave);
                writeFile.Write(dataLength);
                writeFile.Write(stringToSave);
                stringToSave = Encoding.GetEncoding(1250).GetBytes("End date: " + this.endDate);
                dataLength = (byte)stringToSave.Length;
                this.decryptLine(ref stringToSave);
                writeFile.Write(dataLength);
                writeFile.Write(stringToSave);
                stringToSave = Encoding.GetEncoding(1250).GetBytes("Number of events: 0");
                dataLength = (byte)stringToSave.Length;
                this.decryptLine(ref stringToSave);
                writeFile.Write(dataLength);
                writeFile.Write(stringToSave);
                writeFile.Close();
                this.evNumber = "0";
            }
            catch (IOException)
            {
				returnValue = -1;
            }
			return returnValue;
        }//createEventFile
        /// <summary>
        /// XORs every byte with the same mask in place. Applying it twice restores the input, so
        /// one routine serves both writing and reading.
        /// </summary>
        private void decryptLine(ref byte[] dataToDecrypt)
        {
            for (int i = 0; i < dataToDecrypt.Length; i++)
            {
                dataToDecrypt[i] = (byte)(dataToDecrypt[i] ^ 0x99);
            }
        }
		//pomocniczy delegat wywołujący prywatną procedurę obsługującą jedno zdarzenie
		public delegate void makeEvRec(ref FlexEvent someEvent);

	}//EventGridWrapper



	public class RemoteGridWrapper:RecordManager
	{
		//zmienne
		public List < string > records;
		public string[]	oneRecord;
		/// <summary>
		/// Fixed table of 9999 flags; no method in this class reads or writes it.
		/// </summary>
		public bool[] isRecordTaken = new bool[9999];
		public int windowCount, currentWindow, currentIndex;
		private int startIndex, eventsLength;
		public DataGridView myRemGrid;//pilot grid
		public Button evFirstButton, evPrevButton, evNextButton, evLastButton;
		public TextBox currentWindowsTB;
		public Label  windowCountLB, remotesCountLB;
		public RemoteControl myGridRemote;
		public remotesFiller[] myRemoteGridFiller;
        /// <summary>
        /// Parallel arrays made by Utworz_backup_grida from grid columns 1–4; the same index refers
        /// to the same remote in all four.
        /// </summary>
        public string[] backup_pozycja;
        public string[] backup_serial;
        public string[] backup_opis;
        public string[] backup_typ;
        public bool backup_zrobiony = false;
        /// <summary>
        /// Indexes into the backup arrays for the rows that passed the last filter; indeks_tablicy
        /// counts how many are valid.
        /// </summary>
        public int[] rekordy_do_wyswietlenia;
        private int indeks_tablicy = 0;
        public int liczba_pilotow;

        /// <summary>
        /// Copies columns 1–4 of every grid row into the backup arrays. Every one of those cells
        /// must hold a value, because ToString is called on each. Filtering and restoring work from
        /// this snapshot, not from the grid.
        /// </summary>
        public void Utworz_backup_grida()
        {
            this.backup_pozycja = new string[this.myRemGrid.RowCount];
            this.backup_serial = new string[this.myRemGrid.RowCount];
            this.backup_opis = new string[this.myRemGrid.RowCount];
            this.backup_typ = new string[this.myRemGrid.RowCount];
            for (int i = 0; i < this.myRemGrid.RowCount; i++)
            {
                this.backup_pozycja[i] = this.myRemGrid.Rows[i].Cells[1].Value.ToString();
                this.backup_serial[i] = this.myRemGrid.Rows[i].Cells[2].Value.ToString();
                this.backup_opis[i] = this.myRemGrid.Rows[i].Cells[3].Value.ToString();
                this.backup_typ[i] = this.myRemGrid.Rows[i].Cells[4].Value.ToString();
            }
            this.backup_zrobiony = true;
        }//Utworz_backup_grida

        /// <summary>
        /// Rebuilds the grid from the backup arrays, with column 0 set to "0". Needs
        /// Utworz_backup_grida to have run first.
        /// </summary>
        public void Przywroc_backup()
        {
            this.myRemGrid.Rows.Clear();
            this.myRemGrid.RowCount = this.backup_opis.Length;
            for (int i = 0; i < this.myRemGrid.RowCount; i++)
            {
                this.myRemGrid.Rows[i].Cells[0].Value = "0";
                this.myRemGrid.Rows[i].Cells[1].Value = this.backup_pozycja[i];
                this.myRemGrid.Rows[i].Cells[2].Value = this.backup_serial[i];
                this.myRemGrid.Rows[i].Cells[3].Value = this.backup_opis[i];
                this.myRemGrid.Rows[i].Cells[4].Value = this.backup_typ[i];
            }
        }//Przywroc_backup

        /// <summary>
        /// Needs a backup. A row matches when the phrase appears in its description
        /// (case-insensitive) or its serial (case-sensitive), or when the phrase is empty. It must
        /// also be of a ticked type: typy[0] covers both "Standard" and "Standard (DTM433)",
        /// typy[1] "MotionPlus" and typy[2] "Hex".
        /// </summary>
        public void Znajdz_piloty_po_numerze_lub_opisie(string szukana_fraza, bool[] typy)
        {
            this.rekordy_do_wyswietlenia = new int[this.backup_opis.Length];
            indeks_tablicy = 0;
            for (int i = 0; i < this.backup_opis.Length; i++)
            {
                if (this.backup_opis[i].ToLower().Contains(szukana_fraza.ToLower()) ||
                    this.backup_serial[i].Contains(szukana_fraza) || szukana_fraza == "")
                {
                    if ((typy[0] && this.backup_typ[i] == "Standard") ||
                        (typy[1] && this.backup_typ[i] == "MotionPlus") ||
                        (typy[2] && this.backup_typ[i] == "Hex")           ||
                        (typy[0] && this.backup_typ[i] == "Standard (DTM433)"))
                    {
                        // The array is sized for every backup row, so it never overflows; only the
                        // first indeks_tablicy entries are meaningful.
                        this.rekordy_do_wyswietlenia[indeks_tablicy] = i;
                        indeks_tablicy++;
                    }//if -> szuaknie po typie
                }//if ->szukanie po fraze
            }//for
         
        }//Znajdz_piloty_po_numerze_lub_opisie

        /// <summary>
        /// Shows only the rows found by the last Znajdz_piloty_po_numerze_lub_opisie, in backup
        /// order, and reads the remote data from the backup arrays.
        /// </summary>
        public void Wyswietl_filtrowane_piloty()
        {
            this.myRemGrid.Rows.Clear();
            this.myRemGrid.RowCount = this.indeks_tablicy;
            for (int i = 0; i < indeks_tablicy; i++)
            {
                this.myRemGrid.Rows[i].Cells[0].Value = "0";
                this.myRemGrid.Rows[i].Cells[1].Value = this.backup_pozycja[this.rekordy_do_wyswietlenia[i]];
                this.myRemGrid.Rows[i].Cells[2].Value = this.backup_serial[this.rekordy_do_wyswietlenia[i]];
                this.myRemGrid.Rows[i].Cells[3].Value = this.backup_opis[this.rekordy_do_wyswietlenia[i]];
                this.myRemGrid.Rows[i].Cells[4].Value = this.backup_typ[this.rekordy_do_wyswietlenia[i]];
            }

        }//Wyswietl_filtrowane_piloty
        
        //konstruktor
        public RemoteGridWrapper ( ref DataGridView someView , ref remotesFiller[] remFill )
		{
			this.myRemGrid = someView;//ustaw globalny interfejs
			this.myRemoteGridFiller = remFill;
			this.currentWindow = 1;
			// A single RemoteControl is reused: the filler delegates overwrite it for each record
			// before loadWindow copies it into a row.
			this.myGridRemote = new RemoteControl();
		}
		//pozwala ustawić liczbę rekordów
		public void setRecordCount(int numOfRec)
		{
            // The number only sets the capacity; the list starts empty and addRecord appends to
            // it.
            this.records = new List<string>(numOfRec);
		}
		//dodaje w czasie rzeczywistym rekord do istniejących
		public void addRecord(string newRecord)
		{
            if (this.records == null)
                this.records = new List<string>(1);
            this.records.Add(newRecord);
			// Like the event grid, the grid is rebuilt only while window 1 is shown.
			if (this.currentWindow == 1 )
			{
				this.selfSetup();
			}
		}
        public void sortuj_rekordy()
        {

            // Sort key of each record: the data of its first field, parsed as a 16-bit integer.
            int[] identyfikatory = new int[this.records.Count];
            string[] posortowane_rekordy = new string[this.records.Count];
            this.records.CopyTo(posortowane_rekordy);
            for (int i = 0; i < this.records.Count; i++)
            {
                // Neither getRecord nor parseRecord moves index here, so parseRecord always reads
                // element 2, the first field.
                this.getRecord(this.records[i], ref this.oneRecord);
                this.parseRecord(ref this.oneRecord);
                identyfikatory[i] = Convert.ToInt16(this.data);
            }

            // Selection sort on the keys. Each pass finds the smallest remaining key and writes
            // that record into slot x, then marks the key as used by setting it to 10000. Keys
            // must therefore be below 10000. With keys [5, 2, 9] the records end up in the order
            // 1, 0, 2, and of equal keys the earlier record goes first.
            int min;
            min = 10000;
            int index = -1;
            for (int x = 0; x < this.records.Count; x++)
            {
                    for (int i = 0; i < this.records.Count; i++)
                    {
                        if (min > identyfikatory[i])
                        {
                            min = identyfikatory[i];
                            index = i;
                        }//if
                    }//for
            
                    // Records are read from the copy made earlier because the list itself is being
                    // overwritten.
                    this.records[x] = posortowane_rekordy[index];
                    identyfikatory[index] = 10000;
                    min = 10000;

            }//for

        }
        //ustawia liczbę okienek do wyświetlenia
		public int selfSetup()
		{
			int returnVal = 0;
			this.currentWindow = 1;
			// Rounds up to windows of 200 in the same way as the event grid, and "first" and
			// "previous" are disabled because the view returns to window 1.
			this.windowCount = this.records.Count/200;//okno grida wyświetla 200 zdarzeń
			if ( this.records.Count%200 != 0 )
				this.windowCount++;
			this.evFirstButton.Enabled = false;
			this.evPrevButton.Enabled = false;
			if ( this.windowCount >1 )
			{
				this.evNextButton.Enabled = true;
				this.evLastButton.Enabled = true;
			}
			else
			{
				this.evNextButton.Enabled = false;
				this.evLastButton.Enabled = false;
			}
			int remConInt = this.records.Count;
            // The remote count is kept so other code can read it without the list.
            this.liczba_pilotow = remConInt;
            if (this.records.Count < 10)
            {
                // The label moves 4 pixels left per extra digit, from 178 for one digit to 166 for
                // four or more.
                this.remotesCountLB.Location = new System.Drawing.Point(178,10);
            }
            if (this.records.Count > 9 && this.records.Count < 100)
            {
                this.remotesCountLB.Location = new System.Drawing.Point(174,10);
            }
            if (this.records.Count > 99 && this.records.Count < 1000)
            {
                this.remotesCountLB.Location = new System.Drawing.Point(170,10);
            }
            if (this.records.Count > 999)
            {
                this.remotesCountLB.Location = new System.Drawing.Point(166,10);
            }

            this.remotesCountLB.Text = "[ " + remConInt.ToString() + " ]";
			this.windowCountLB.Text  = this.currentWindow.ToString() + "/" + this.windowCount.ToString();
			this.currentWindowsTB.Text = this.currentWindow.ToString();
			//ustaw stringi
			this.startIndex = this.records.Count-1;//dzięki temu
			if (this.records.Count > 200 )
				this.eventsLength = 200;
			else
				this.eventsLength = this.records.Count;
			// loadWindow reads eventsLength to know how many rows to fill.
			this.loadWindow();
			return returnVal;
		}
		
		//wypełnianie grida danych
		public void loadWindow()
        {
			if ( this.eventsLength > 0 )//od razu to sprawdzic
			{
				this.myRemGrid.RowCount = this.eventsLength;//w końcu grid produkuje wiersze sam z siebie
			}
			int i = 0;
			this.currentIndex = this.startIndex;
			int retVal = 0;
			while ( i < this.eventsLength )
			{
				// Unlike the event grid, row i shows records[i], so rows follow list order from
				// the first record, for example after sortuj_rekordy; a record with fewer than
				// three pieces leaves its row unchanged.
				retVal = this.getRecord( this.records[ i ] , ref this.oneRecord );
				if ( retVal == 0 )
				{
					retVal = this.recordMaker();
					if ( retVal == 0 )
					{
						// Column 0 is always "0", as in the backup and filter views; columns 1–4
						// come from the RemoteControl filled by recordMaker.
						this.myRemGrid.Rows[ i ].Cells[ 0 ].Value = "0"; ;
						this.myRemGrid.Rows[ i ].Cells[ 1 ].Value = this.myGridRemote.recordNumber;
						this.myRemGrid.Rows[ i ].Cells[ 2 ].Value = this.myGridRemote.serialNumber;
						this.myRemGrid.Rows[ i ].Cells[ 3 ].Value = this.myGridRemote.description;
                        this.myRemGrid.Rows[ i ].Cells[ 4 ].Value = this.myGridRemote.type;
					}
				}
				i++;
				this.currentIndex--;
			}
		}//loadWindow//wypełnianie grida

		//pomocnicza procedura wypełniająca loadWindow()
		public int recordMaker()
		{
			int retVal = 0;
			// Chooses a filler by field number. Fields 3–18 go to filler 2 and fields 19–34 to
			// filler 3, and these pass the field number on. Fields 1 and 2 go to fillers 0 and 1
			// with 0 passed. Fields above 34 have 30 taken off first, so 35 uses filler 4 and 36
			// uses filler 5.
			for ( int i = 0 ; i < this.oneRecord.Length - 2 ; i++ )
			{
				this.parseRecord (ref this.oneRecord);
				if (( this.field > 2 )&&( this.field < 19 ) )
					this.myRemoteGridFiller[ 2 ](ref this.myGridRemote, this.data, this.field);
				else if (( this.field > 18 ) && ( this.field < 35 ) )
					this.myRemoteGridFiller[ 3 ](ref this.myGridRemote, this.data, this.field);
				else
				{
					if ( this.field > 34 )
						this.field -= 30;
					this.myRemoteGridFiller[ this.field - 1 ](ref this.myGridRemote, this.data, 0);
				}
				this.index++;
			}			this.index = 2;
			return retVal;
		}//recordMaker

		/// <summary>
		/// Looks through the serial column (2) of the rows currently in the grid only, so after
		/// filtering it only finds remotes that are visible. Every row must have a value in that
		/// cell.
		/// </summary>
		public bool searchForRemoteSerial ( string serial )
		{
			bool retBool = false;
			for ( int i = 0 ; i < this.myRemGrid.RowCount ; i++ )
			{
				if ( this.myRemGrid.Rows[ i ].Cells[ 2 ].Value.ToString() == serial )
				{
					retBool = true;
					break;
				}
			}
			return retBool;
		}//searchForRemoteSerial

	}//RemoteGridWrapper
}//PELLEBEX
