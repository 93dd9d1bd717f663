/*
 * Converts the skill levels in a myParameter.SkillPoint, stored once by the constructor, into
 * gameplay numbers; each getter computes its value from the stored points on every call.
 */
using Parameter;

namespace RPG_Project
{
	public class SkillClass
	{
		public const int HP_One_Unit	= 10;
		
		myParameter.SkillPoint	_skillPoint;
		
		public SkillClass(myParameter.SkillPoint skill)
		{
			_skillPoint = skill;
		}
		
		//SkillPointの値を返す
		public myParameter.SkillPoint get_skill(){
			return _skillPoint;
		}
		
		//スキル計算用メソッド
		public int get_BrickBreaker(){
			int standard = 1;
			// Starts at 1 and adds 1 per point, so 2 points give 3.
			return standard + standard * _skillPoint.BrickBreakerPoint;
		}
		public int get_MonsterBreaker(){
			int standard = 1;
			return standard + standard * _skillPoint.MonsterBreakerPoint;
		}
		public int get_TrapImmunity(){
			int damage = 0;
			// Levels 1 to 4 map to themselves; any other level, negative or above 4, gives 0.
			if(_skillPoint.TrapImmunity == 1) damage = 1;
			else if(_skillPoint.TrapImmunity == 2) damage = 2;
			else if(_skillPoint.TrapImmunity == 3) damage = 3;
			else if(_skillPoint.TrapImmunity == 4) damage = 4;
			else damage = 0;
			
			return damage;
		}
		public float get_PaddleMaster(){
			float length = 0f;
			// Table for levels 1 to 3, with 0 for any other level; get_PaddleMasterSpeed reads the
			// same level through the same table.
			if(_skillPoint.PaddleMaster == 1) length = 0.5f;
			else if(_skillPoint.PaddleMaster == 2) length = 0.95f;
			else if(_skillPoint.PaddleMaster == 3) length = 1.5f;
			else length = 0f;
			
			return length;
		}
		public float get_PaddleMasterSpeed(){
			float speed = 0f;
			if(_skillPoint.PaddleMaster == 1) speed = 0.5f;
			else if(_skillPoint.PaddleMaster == 2) speed = 0.95f;
			else if(_skillPoint.PaddleMaster == 3) speed = 1.5f;
			else speed = 0f;
			
			return speed;
		}
		public float get_MaxHP_UP(){
			float standard = 3f;
			
			// 3 plus one per MaxHP point, so 2 points give 5.
			return (standard + _skillPoint.MaxHP * 1f);
		}
		public float get_HP_Regen(){
			float standard = 0.1f;
			
			// 0.1 plus 0.1 per point, so 2 points give about 0.3 in float.
			return (standard + _skillPoint.HP_Regen * 0.1f);
		}
		public int get_HP_Regen_Speed(){
			int standard = 360;
			
			return standard;
		}
	}
}
