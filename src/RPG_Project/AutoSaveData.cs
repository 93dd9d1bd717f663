/*
 * Keeps the save as ten strings and moves them to and from one file: the map reached as its enum
 * number, the music and sound volumes, then seven skill-point values. The constructor fills in a
 * new game through set_save_data. Save joins the strings with newlines and writes them as UTF-16,
 * and Load splits the file back into the array, so the order in set_save_data is the file's
 * layout.
 */
using System;
using System.IO;
using System.Text;

namespace RPG_Project
{
	// The player's progress, volumes and skill points, saved under /Documents/ like RecordSaveData.
	// A fresh object holds a new game's data.
	public class AutoSaveData
	{
		private string SAVE_FILE = "/Documents/AutoSaveData.dat";
		private string[] save_data;

		public AutoSaveData()
		{
			Parameter.myParameter.ENVIROMENT enviroment = new Parameter.myParameter.ENVIROMENT();
			enviroment.saveDataMap = Parameter.myParameter.MAP_SEARCH.Map1_1;
			enviroment.BGM = Parameter.myParameter.DEFAULT_VOLUME;
			enviroment.Sound = Parameter.myParameter.DEFAULT_VOLUME;

			Parameter.myParameter.SkillPoint skillPoint = new Parameter.myParameter.SkillPoint();
			skillPoint.totalSkillPoint = Parameter.myParameter.START_SKILL_POINT;

			set_save_data(enviroment, skillPoint);
		}

		//progress, BGM, Sound, then the skill points in the order main_menu.InitSaveData reads them
		public void set_save_data(Parameter.myParameter.ENVIROMENT enviroment, Parameter.myParameter.SkillPoint skillPoint)
		{
			save_data = new string[] {
				((int)enviroment.saveDataMap).ToString(),
				enviroment.BGM.ToString(),
				enviroment.Sound.ToString(),
				skillPoint.totalSkillPoint.ToString(),
				skillPoint.BrickBreakerPoint.ToString(),
				skillPoint.MonsterBreakerPoint.ToString(),
				skillPoint.MaxHP.ToString(),
				skillPoint.HP_Regen.ToString(),
				skillPoint.TrapImmunity.ToString(),
				skillPoint.PaddleMaster.ToString()
			};
		}

		public string[] get_save_data()
		{
			return save_data;
		}

		public void Save()
		{
			byte[] data = Encoding.Unicode.GetBytes(string.Join("\n", save_data));

			// FileMode.Create empties an existing file first, so a shorter save leaves no old text
			// after the new one.
			using (FileStream dataCreating = File.Open(SAVE_FILE, FileMode.Create))
			{
				dataCreating.Write(data, 0, data.Length);
			}
		}

		public void Load()
		{
			if (File.Exists(SAVE_FILE))
			{
				// Without a file, the array keeps what it held before, such as the constructor's
				// new-game values.
				save_data = Encoding.Unicode.GetString(File.ReadAllBytes(SAVE_FILE)).Split('\n');
			}
		}

		public bool get_isFileExist()
		{
			return File.Exists(SAVE_FILE);
		}
	}
}
