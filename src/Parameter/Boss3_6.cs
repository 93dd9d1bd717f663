/*
 * Builds the four bosses of one encounter together with the minion lists and brick throw areas
 * they depend on. The constructor runs BossInfo, EnemyInfo and CheckThrowArea in that order to
 * fill the fields. It then creates a Boss_B, a Boss_G1 that takes the enemy list and the first
 * minion list, a Boss_G3 that takes the brick list and the throw areas, and a Boss_F that takes
 * the second minion list. Each status record passes through EnemyPathCorrect and its returned
 * value is stored. getBossClass returns the filled array to the caller.
 */
using System.Collections.Generic;
using Sce.PlayStation.Core;
using System.Timers;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace Parameter
{
        public class Boss3_6
        {
                /// <summary>
                /// Slot i is built from _bossInfo[i]; both arrays hold four entries and the
                /// constructor fills all of them.
                /// </summary>
                private RPG_Project.Enemy[] _boss = new RPG_Project.Enemy[4];
                private EnemyInformation[] _bossInfo = new EnemyInformation[4];
                /// <summary>
                /// Filled by CheckThrowArea and handed to Boss_G3.
                /// </summary>
                private List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();
                private List<ThrowBrickAreaFunction> _throwArea2 = new List<ThrowBrickAreaFunction>();
                /// <summary>
                /// _enemyInfo (four records) goes to Boss_G1, and _enemyInfo2 (six records) goes to
                /// Boss_F.
                /// </summary>
                private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
                private List<EnemyInformation> _enemyInfo2 = new List<EnemyInformation>();

                /// <summary>
                /// The three setup calls must precede the boss constructions, because the status
                /// slots start null and the lists start empty. The literal arguments (2.5f; 16 and
                /// 3f; 100; 14) are passed through to the boss types unchanged.
                /// </summary>
                public Boss3_6(List<RPG_Project.Brick> brick, List<RPG_Project.Enemy> enemy, List<RPG_Project.Item> item)
                {
                        BossInfo();
                        EnemyInfo();
                        CheckThrowArea();
                        _boss[0] = new Boss_B(item, 2.5f, _bossInfo[0]);
                        _boss[1] = new Boss_G1(item, enemy, 16, 3f, _enemyInfo, _bossInfo[1]);
                        _boss[2] = new Boss_G3(brick, item, _throwArea, 100, _bossInfo[2]);
                        _boss[3] = new Boss_F(item, enemy, 14, _enemyInfo2, _bossInfo[3]);
                }
                /// <summary>
                /// Returns the field array itself, so changes a caller makes to its elements are
                /// seen here as well.
                /// </summary>
                public RPG_Project.Enemy[] getBossClass()
                {
                        return _boss;
                }

                /// <summary>
                /// Three rectangles, each given as two Vector2i with the smaller coordinates first,
                /// all on y 4 to 6 and four units wide: x 8–12, 4–8 and 0–4. Neighbours share an
                /// edge, so together they span x 0 to 12; they are added right to left and all use
                /// Level1 bricks.
                /// </summary>
                public void CheckThrowArea()
                {
                        ThrowBrickAreaFunction throwArea = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(8, 4), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(12, 6), RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add(throwArea);
			throwArea = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(4, 4), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(8, 6), RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add(throwArea);
			throwArea = new ThrowBrickAreaFunction(new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(0, 4), new Sce.PlayStation.HighLevel.GameEngine2D.Base.Vector2i(4, 6), RPG_Project.Brick.BrickType.Level1);
			_throwArea.Add(throwArea);
                }
                /// <summary>
                /// Boss health is Boss_B 112, Boss_G1 80, Boss_G3 105 and Boss_F 105, 402 in total;
                /// each gives 200 gold, 800 altogether. Two entries share MonsterType Boss_G even
                /// though one goes to Boss_G1 and the other to Boss_G3.
                /// </summary>
                public void BossInfo()
                {
                        _bossInfo[0] = new EnemyInformation();
                        _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
                        _bossInfo[0].enemyStatus.LV = 1;
                        _bossInfo[0].enemyStatus.HP = 112;
                        _bossInfo[0].enemyStatus.Gold = 200;
                        // Two points 24 units apart on row 0, from x = 0 to x = 24; each of the
                        // other three bosses gets a single point.
                        _bossInfo[0].enemy_path = new Vector2[]{
				new Vector2(0f, 0f),
				new Vector2(24f, 0f),
			};
                        // As in every block here, the returned record replaces the slot.
                        _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

                        _bossInfo[1] = new EnemyInformation();
                        _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
                        _bossInfo[1].enemyStatus.LV = 1;
                        _bossInfo[1].enemyStatus.HP = 80;
                        _bossInfo[1].enemyStatus.Gold = 200;
                        _bossInfo[1].enemy_path = new Vector2[]{
                                new Vector2(12f, 4f)
                        };
                        _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

                        _bossInfo[2] = new EnemyInformation();
                        _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
                        _bossInfo[2].enemyStatus.LV = 1;
                        _bossInfo[2].enemyStatus.HP = 105;
                        _bossInfo[2].enemyStatus.Gold = 200;
                        // Boss_G3 is placed at (0,10) and Boss_F at (24,10), below the two ends of
                        // Boss_B's path.
                        _bossInfo[2].enemy_path = new Vector2[]{
                                new Vector2(0f, 10f)
                        };
                        _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);

                        _bossInfo[3] = new EnemyInformation();
                        _bossInfo[3].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_F;
                        _bossInfo[3].enemyStatus.LV = 1;
                        _bossInfo[3].enemyStatus.HP = 105;
                        _bossInfo[3].enemyStatus.Gold = 200;
                        _bossInfo[3].enemy_path = new Vector2[]{
                                new Vector2(24f, 10f)
                        };
                        _bossInfo[3] = _bossInfo[3].EnemyPathCorrect(_bossInfo[3]);

                }
                /// <summary>
                /// Ten m03 records at HP 21 and gold 55, each path two or four units along one row:
                /// four go to _enemyInfo and six to _enemyInfo2. Minion HP totals 4 × 21 = 84 for
                /// Boss_G1 and 6 × 21 = 126 for Boss_F.
                /// </summary>
                public void EnemyInfo()
                {
			EnemyInformation information1 = new EnemyInformation();


			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 21;
			information1.enemyStatus.Gold = 55;
			// First pair moves outward from x = 12 and x = 14 on row 8: (12,8) to (10,8) goes −x,
			// and (14,8) to (16,8) goes +x.
			information1.enemy_path = new Vector2[]{
				new Vector2(12f, 8f),
                                new Vector2(10f, 8f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo.Add(information1);

                        information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 21;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
				new Vector2(14f, 8f),
                                new Vector2(16f, 8f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo.Add(information1);

			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 21;
			information1.enemyStatus.Gold = 55;
			// These two start at x = 4 on rows 6 and 8 and run four units toward x = 0.
			information1.enemy_path = new Vector2[]{
                                new Vector2(4f, 6f),
				new Vector2(0f, 6f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo.Add(information1);

			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 21;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
                                new Vector2(4f, 8f),
				new Vector2(0f, 8f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo.Add(information1);


                        information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 21;
			information1.enemyStatus.Gold = 55;
			// Row 4 holds three minions moving +x in two-unit steps from x = 16, 20 and 24, and
			// row 6 holds three moving −x over the same spans, so the two rows cover x 16 to 26 in
			// opposite directions.
			information1.enemy_path = new Vector2[]{
				new Vector2(16f, 4f),
                                new Vector2(18f, 4f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo2.Add(information1);

                        information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 21;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
				new Vector2(20f, 4f),
                                new Vector2(22f, 4f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo2.Add(information1);

			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 21;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
                                new Vector2(24f, 4f),
				new Vector2(26f, 4f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo2.Add(information1);

			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 21;
			information1.enemyStatus.Gold = 55;
			// Row 6 starts at x = 26 and works leftward: 26→24, then 22→20, then 18→16.
			information1.enemy_path = new Vector2[]{
                                new Vector2(26f, 6f),
				new Vector2(24f, 6f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo2.Add(information1);

			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 21;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
                                new Vector2(22f, 6f),
				new Vector2(20f, 6f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo2.Add(information1);

			information1 = new EnemyInformation();
			information1.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
			information1.enemyStatus.LV = 1;
			information1.enemyStatus.HP = 21;
			information1.enemyStatus.Gold = 55;
			information1.enemy_path = new Vector2[]{
                                new Vector2(18f, 6f),
				new Vector2(16f, 6f),
			};
			information1 = information1.EnemyPathCorrect(information1);
			_enemyInfo2.Add(information1);
                }
        }
}
