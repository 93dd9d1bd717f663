/*
 * Builds the three bosses of one encounter and the minion data two of them are given. The
 * constructor first fills _bossInfo through BossInfo and the two minion lists through EnemyInfo.
 * It then creates two Boss_F instances, each with its own minion list, and one Boss_E that
 * receives the brick list. getBossClass hands the finished array to the caller. Each status record
 * is passed through EnemyPathCorrect and the returned value is what gets stored, so every boss and
 * minion receives that call's result rather than the raw coordinates written here.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using System.Timers;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace Parameter
{
        public class Boss3_5
        {
                /// <summary>
                /// Fixed at three slots; the constructor fills indexes 0 to 2 in the same order as
                /// _bossInfo, so boss i is built from _bossInfo[i].
                /// </summary>
                private RPG_Project.Enemy[] _boss = new RPG_Project.Enemy[3];
                private EnemyInformation[] _bossInfo = new EnemyInformation[3];
                /// <summary>
                /// _enemyInfo goes to the first Boss_F and _enemyInfo_F to the second; each holds
                /// four records once EnemyInfo has run.
                /// </summary>
                private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
                private List<EnemyInformation> _enemyInfo_F = new List<EnemyInformation>();

                /// <summary>
                /// BossInfo and EnemyInfo must run before the bosses are created: array slots start
                /// out null and the lists start empty, so building first would hand the bosses null
                /// status records and empty minion lists. The value 14 is passed unchanged to both
                /// Boss_F instances.
                /// </summary>
                public Boss3_5(List<RPG_Project.Brick> brick, List<RPG_Project.Enemy> enemy, List<RPG_Project.Item> item)
                {
                        BossInfo();
                        EnemyInfo();
                        _boss[0] = new Boss_F(item, enemy, 14, _enemyInfo, _bossInfo[0]);
                        _boss[1] = new Boss_F(item, enemy, 14, _enemyInfo_F, _bossInfo[1]);
                        _boss[2] = new Boss_E(brick, item, RPG_Project.Brick.BrickType.Level2, _bossInfo[2]);
                }
                /// <summary>
                /// Returns the field array itself, not a copy, so a caller that replaces an element
                /// changes what this object holds as well.
                /// </summary>
                public RPG_Project.Enemy[] getBossClass()
		{
			return _boss;
		}
                /// <summary>
                /// Boss health totals 77 × 3 = 231 and gold 200 × 3 = 600 across the encounter. The
                /// two Boss_F entries sit at x = 16 and x = 8 on row 0, four units either side of
                /// the Boss_E at x = 12.
                /// </summary>
                public void BossInfo()
                {
                        _bossInfo[0] = new EnemyInformation();
                        _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_F;
                        _bossInfo[0].enemyStatus.LV = 1;
                        _bossInfo[0].enemyStatus.HP = 77;
                        _bossInfo[0].enemyStatus.Gold = 200;
                        _bossInfo[0].enemy_path = new Vector2[]{
                                new Vector2(16f, 0f)
                        };
                        // The entry is replaced with the value EnemyPathCorrect returns, so the
                        // constructor passes on that returned record, not the one assembled above.
                        _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

                        _bossInfo[1] = new EnemyInformation();
                        _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_F;
                        _bossInfo[1].enemyStatus.LV = 1;
                        _bossInfo[1].enemyStatus.HP = 77;
                        _bossInfo[1].enemyStatus.Gold = 200;
                        _bossInfo[1].enemy_path = new Vector2[]{
                                new Vector2(8f, 0f)
                        };
                        _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

                        _bossInfo[2] = new EnemyInformation();
                        _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
                        _bossInfo[2].enemyStatus.LV = 1;
                        _bossInfo[2].enemyStatus.HP = 77;
                        _bossInfo[2].enemyStatus.Gold = 200;
                        // Three points that go from (12,0) to (12,6) and back to the start, a
                        // six-unit vertical out-and-back in which the last point repeats the
                        // first.
                        _bossInfo[2].enemy_path = new Vector2[]{
				new Vector2(12f, 0f),
				new Vector2(12f, 6f),
				new Vector2(12f, 0f),
			};
                        _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);
                }
                /// <summary>
                /// Fills the two minion lists with four m03 records each, at HP 30 and gold 55, so
                /// each Boss_F gets 4 × 30 = 120 minion HP. Every entry is built from a new
                /// EnemyInformation, so the records in a list are separate objects.
                /// </summary>
                public void EnemyInfo()
                {
			EnemyInformation information1 = new EnemyInformation();


			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 30;
			information1.enemyStatus.Gold = 55;
			// Left group: starts alternate between x = 0 and x = 2 on rows 4, 6, 8 and 10, and
			// every path moves four units in +x, e.g. (0,4) to (4,4).
			information1.enemy_path = new Vector2[]{
				new Vector2(0f, 4f),
                                new Vector2(4f, 4f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo.Add(information1);

                        information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 30;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
				new Vector2(2f, 6f),
                                new Vector2(6f, 6f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo.Add(information1);

			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 30;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
                                new Vector2(0f, 8f),
				new Vector2(4f, 8f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo.Add(information1);

			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 30;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
                                new Vector2(2f, 10f),
				new Vector2(6f, 10f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo.Add(information1);


                        information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 30;
			information1.enemyStatus.Gold = 55;
			// Right group covers the left group's cells mirrored about x = 13 (each x becomes 26 −
			// x, so 0–4 maps to 22–26), but its paths still run in +x, as (22,4) to (26,4).
			information1.enemy_path = new Vector2[]{
				new Vector2(22f, 4f),
                                new Vector2(26f, 4f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo_F.Add(information1);

                        information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 30;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
				new Vector2(20f, 6f),
                                new Vector2(24f, 6f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo_F.Add(information1);

			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 30;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
                                new Vector2(22f, 8f),
				new Vector2(26f, 8f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo_F.Add(information1);

			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 30;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
                                new Vector2(20f, 10f),
				new Vector2(24f, 10f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo_F.Add(information1);

                }
        }
}
