/*
 * Keeps one record string per MAP_SEARCH value and persists it as a UTF-16 file whose name is that
 * value's enum name plus ".dat" under /Documents/. The constructor sets the record to "9999" and
 * fixes the path. set_save_data pads a new record to four characters. Save writes the record to
 * disk, and Load replaces the record with the file's contents only when the file exists.
 * get_isFileExist checks the disk again on each call.
 */
using System;
using System.IO;
using System.Text;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;


namespace RPG_Project
{

    public class RecordSaveData
    {
        /// <summary>
        /// Byte buffer shared by Save and Load, reallocated on each call to exactly the encoded or
        /// file length.
        /// </summary>
        private byte[] inputData;
        private string record_data = "";
        private long data_count = 0;
        private bool isFileExist = false;

        private string SAVE_PATH = "/Documents/";
        private string SAVE_TYPE = ".dat";
        private string SAVE_FILE = "";

		public RecordSaveData(Parameter.myParameter.MAP_SEARCH map_search) 
		{
			// get_save_data returns this value until set_save_data is called or Load finds a file.
			record_data = "9999";
			// A value whose name is Foo gives the path "/Documents/Foo.dat".
			SAVE_FILE = SAVE_PATH + map_search.ToString() + SAVE_TYPE;
		}

        public void Save()
        {
			string TmpData = "";
			TmpData = record_data;

            // Encoding.Unicode is UTF-16 little-endian with two bytes per character, so "0042"
            // becomes 8 bytes; Load must decode with the same encoding.
            Byte[] SaveData = Encoding.Unicode.GetBytes(TmpData);
            inputData = new byte[SaveData.Length];

            for (int i = 0; i < SaveData.Length; i++)
            {
                inputData[i] = SaveData[i];
            }

            data_count = SaveData.Length;

            // FileMode.Create truncates an existing file, so the old record is fully replaced.
            using (FileStream dataCreating = File.Open(SAVE_FILE, FileMode.Create))
            {
                dataCreating.SetLength(data_count);
                dataCreating.Write(inputData, 0, (int)data_count);
                dataCreating.Close();
                isFileExist = true;
            }
        }

        public void Load()
        {
            string loadData = "";
            // When the file is missing, record_data keeps its current value.
            if (File.Exists(SAVE_FILE))
            {
                string TmpString = "";
                using (FileStream dataLoading = File.Open(SAVE_FILE, FileMode.Open))
                {
                    if (dataLoading != null)
                    {
                        data_count = dataLoading.Length;

                        inputData = new byte[data_count];

                        dataLoading.Read(inputData, 0, (int)data_count);

                        TmpString = Encoding.Unicode.GetString(inputData);

                        dataLoading.Close();
                    }
                }
                loadData = TmpString;
                record_data = loadData;
            }
        }

		public void set_save_data(string record)
		{
			string save_data = "";

			// Left-pads to four characters: "" gives "0000", "7" gives "0007" and "42" gives
			// "0042"; records of four or more characters are kept unchanged.
			if( record.Length == 0)
				save_data = "0000";
			else if (record.Length == 1)
				save_data = "000" + record;
			else if (record.Length == 2)
				save_data = "00" + record;
			else if (record.Length == 3)
				save_data = "0" + record;
			else
				save_data = record;
			record_data = save_data;
		}

        public string get_save_data()
        {
            return record_data;
        }

        public bool get_isFileExist()
        {
            // Checks the disk on each call instead of relying on the flag that Save sets.
            isFileExist = File.Exists(SAVE_FILE);
            return isFileExist;
        }
    }
}
