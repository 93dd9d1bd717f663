/*
 * Builds the boss setups for three stages. Each class fills EnemyInformation records with a
 * monster type, level, HP, optional gold and a waypoint path, then constructs its boss Enemy
 * objects from those records and returns the array through getBossClass. In each constructor the
 * record-building methods must run first, because the boss constructors read the _bossInfo slots
 * and the lists they are handed. Boss2_6_Hard keeps its minions in two private lists, one for each
 * Boss_G1. Boss3_3_Hard and Boss3_1 instead add their minions to the static GameScene._enemyInfo
 * collection, so every construction of either class adds more entries there.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Parameter;

namespace Parameter
{
    /// <summary>
    /// Two Boss_G1 bosses and one Boss_D. Each Boss_G1 gets its own minion list, and Boss_D gets
    /// the brick list and the throw areas.
    /// </summary>
    public class Boss2_6_Hard
    {
        /// <summary>
        /// Slot order matches _bossInfo: slots 0 and 1 hold Boss_G1 and slot 2 holds Boss_D.
        /// </summary>
        private RPG_Project.Enemy[] _boss = new RPG_Project.Enemy[3];
        private EnemyInformation[] _bossInfo = new EnemyInformation[3];
        /// <summary>
        /// _enemyInfo is handed to _boss[0] and _enemyInfo2 to _boss[1].
        /// </summary>
        private List<EnemyInformation> _enemyInfo = new List<EnemyInformation>();
        private List<EnemyInformation> _enemyInfo2 = new List<EnemyInformation>();
        private List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();
        public Boss2_6_Hard(List<RPG_Project.Brick> brick, List<RPG_Project.Enemy> enemy, List<RPG_Project.Item> item)
        {
            // All three setup calls must finish before the bosses are built. Without BossInfo the
            // _bossInfo slots would still be null, and without EnemyInfo or CheckThrowArea the
            // bosses would receive empty lists.
            BossInfo();
            EnemyInfo();
            CheckThrowArea();

            // Both Boss_G1 get the same item and enemy lists and the same numeric arguments. They
            // differ only in their minion list and their record.
            _boss[0] = new Boss_G1(item, enemy, 16, 2.8f, _enemyInfo, _bossInfo[0]);
            _boss[1] = new Boss_G1(item, enemy, 16, 2.8f, _enemyInfo2, _bossInfo[1]);
            _boss[2] = new Boss_D(brick, item, _throwArea, 0.4f, _bossInfo[2]);

        }

        /// <summary>
        /// Returns the internal array itself rather than a copy, so a caller that replaces an
        /// element also changes this object's bosses.
        /// </summary>
        public RPG_Project.Enemy[] getBossClass()
        {
            return _boss;
        }


        /// <summary>
        /// Registers two areas, each given by two corner points and the brick type Level1: x 0 to 6
        /// and x 22 to 28, both on y 0 to 1. Each call appends two more areas, so calling it again
        /// after construction adds duplicates.
        /// </summary>
        public void CheckThrowArea()
        {
            ThrowBrickAreaFunction t = new ThrowBrickAreaFunction(
                new Vector2i(0, 0), new Vector2i(6, 1),
                RPG_Project.Brick.BrickType.Level1);
            _throwArea.Add(t);
            t = new ThrowBrickAreaFunction(
                new Vector2i(22, 0), new Vector2i(28, 1),
                RPG_Project.Brick.BrickType.Level1);
            _throwArea.Add(t);
        }

        /// <summary>
        /// Fills the three boss records in the same order as _boss. Each record's path holds one
        /// point. The object returned by EnemyPathCorrect replaces the record, so the returned
        /// object, not the one built here, is what the boss receives.
        /// </summary>
        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 120;
            // This Boss_G at x 18 is _boss[0], which gets the minions in _enemyInfo. The one at x
            // 6 below is _boss[1], which gets _enemyInfo2.
            _bossInfo[0].enemy_path = new Vector2[] { new Vector2(18, 2) };
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_G;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 120;
            _bossInfo[1].enemy_path = new Vector2[] { new Vector2(6, 2) };
            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

            _bossInfo[2] = new EnemyInformation();
            _bossInfo[2].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_D;
            _bossInfo[2].enemyStatus.LV = 1;
            // Boss_D has 180 HP, against 120 for each Boss_G.
            _bossInfo[2].enemyStatus.HP = 180;
            _bossInfo[2].enemy_path = new Vector2[] { new Vector2(10, 0) };
            _bossInfo[2] = _bossInfo[2].EnemyPathCorrect(_bossInfo[2]);
        }

        /// <summary>
        /// Builds six m03 minions with 40 HP, each with a two-point path, adding them to the two
        /// lists in turn. The three whose x values are 12 or below go to _enemyInfo2, on the side
        /// of the boss at x 6. The three at x 14 or above go to _enemyInfo, on the side of the boss
        /// at x 18.
        /// </summary>
        public void EnemyInfo()
        {
            EnemyInformation enemy_information = new EnemyInformation();
            enemy_information = new EnemyInformation();
            enemy_information.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemy_information.enemyStatus.LV = 1;
            enemy_information.enemyStatus.HP = 40;
            enemy_information.enemy_path = new Vector2[]
            {
            new Vector2( 12,6 ),
            new Vector2( 6,6 ),
            };
            enemy_information = enemy_information.EnemyPathCorrect(enemy_information);
            _enemyInfo2.Add(enemy_information);

            enemy_information = new EnemyInformation();
            enemy_information.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemy_information.enemyStatus.LV = 1;
            enemy_information.enemyStatus.HP = 40;
            enemy_information.enemy_path = new Vector2[]
            {
            new Vector2 (14,6),
            new Vector2 (20,6),
            };
            enemy_information = enemy_information.EnemyPathCorrect(enemy_information);
            _enemyInfo.Add(enemy_information);

            enemy_information = new EnemyInformation();
            enemy_information.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemy_information.enemyStatus.LV = 1;
            enemy_information.enemyStatus.HP = 40;
            // From here on the paths are vertical: x stays fixed and y runs from 8 to 11.
            enemy_information.enemy_path = new Vector2[]
            {
            new Vector2 (6,8),
            new Vector2 (6,11),
            };
            enemy_information = enemy_information.EnemyPathCorrect(enemy_information);
            _enemyInfo2.Add(enemy_information);

            enemy_information = new EnemyInformation();
            enemy_information.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemy_information.enemyStatus.LV = 1;
            enemy_information.enemyStatus.HP = 40;
            enemy_information.enemy_path = new Vector2[]
            {
            new Vector2 (14,8),
            new Vector2 (14,11),
            };
            enemy_information = enemy_information.EnemyPathCorrect(enemy_information);
            _enemyInfo.Add(enemy_information);

            enemy_information = new EnemyInformation();
            enemy_information.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemy_information.enemyStatus.LV = 1;
            enemy_information.enemyStatus.HP = 40;
            enemy_information.enemy_path = new Vector2[]
            {
            new Vector2 (10,8),
            new Vector2 (10,11),
            };
            enemy_information = enemy_information.EnemyPathCorrect(enemy_information);
            _enemyInfo2.Add(enemy_information);

            enemy_information = new EnemyInformation();
            enemy_information.enemyStatus.monsterType = EnemyInformation.MonsterType.m03;
            enemy_information.enemyStatus.LV = 1;
            enemy_information.enemyStatus.HP = 40;
            enemy_information.enemy_path = new Vector2[]
            {
            new Vector2 (18,8),
            new Vector2 (18,11),
            };
            enemy_information = enemy_information.EnemyPathCorrect(enemy_information);
            _enemyInfo.Add(enemy_information);
        }



    }

    /// <summary>
    /// One Boss_D with throw areas and one Boss_E tied to Level2 bricks. Its two m02 minions go
    /// into the shared scene list, not into a private list.
    /// </summary>
    public class Boss3_3_Hard
    {
        private RPG_Project.Enemy[] _boss = new RPG_Project.Enemy[2];
        private EnemyInformation[] _bossInfo = new EnemyInformation[2];
        private List<ThrowBrickAreaFunction> _throwArea = new List<ThrowBrickAreaFunction>();
        public Boss3_3_Hard(List<RPG_Project.Brick> brick, List<RPG_Project.Item> item)
        {
            // CheckThrowArea and BossInfo must both run before the bosses are built. Their order
            // relative to each other does not matter, because neither reads what the other fills.
            CheckThrowArea();
            BossInfo();

            _boss[0] = new Boss_D(brick, item, _throwArea, 0.35f, _bossInfo[0]);
            _boss[1] = new Boss_E(brick, item, RPG_Project.Brick.BrickType.Level2, _bossInfo[1]);
        }

        public RPG_Project.Enemy[] getBossClass()
        {
            return _boss;
        }




        /// <summary>
        /// The same two side areas as Boss2_6_Hard, moved down to y 2 to 3.
        /// </summary>
        public void CheckThrowArea()
        {
            ThrowBrickAreaFunction t = new ThrowBrickAreaFunction(
                new Vector2i(0, 2), new Vector2i(6, 3),
                RPG_Project.Brick.BrickType.Level1);
            _throwArea.Add(t);
            t = new ThrowBrickAreaFunction(
                new Vector2i(22, 2), new Vector2i(28, 3),
                RPG_Project.Brick.BrickType.Level1);
            _throwArea.Add(t);
        }

        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_D;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 150;
            _bossInfo[0].enemyStatus.Gold = 200;
            _bossInfo[0].enemy_path = new Vector2[] { new Vector2(10, 0) };
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_E;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 120;
            _bossInfo[1].enemyStatus.Gold = 200;
            // The path has three points and ends where it started, going from y 4 to y 6 and back
            // to y 4.
            _bossInfo[1].enemy_path = new Vector2[] 
            {
                new Vector2(12, 4),
                new Vector2(12, 6),
                new Vector2(12, 4),
            };
            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

            EnemyInformation enemy_information = new EnemyInformation();
            // get_MonsterAbility replaces the whole enemyStatus, built from type m02 and the value
            // 40. Gold must therefore be set after this line, because any value set before it
            // would be overwritten.
            enemy_information.enemyStatus = enemy_information.get_MonsterAbility(EnemyInformation.MonsterType.m02, 40);
            enemy_information.enemyStatus.Gold = 40;
            enemy_information.enemy_path = new Vector2[]
            {
                new Vector2( 10,4 ),
                new Vector2( 10,6 ),
            };
            enemy_information = enemy_information.EnemyPathCorrect(enemy_information);
            // The minions are added straight to the static GameScene._enemyInfo, and neither boss
            // constructor here is given them.
            RPG_Project.GameScene._enemyInfo.Add(enemy_information);

            enemy_information = new EnemyInformation();
            enemy_information.enemyStatus = enemy_information.get_MonsterAbility(EnemyInformation.MonsterType.m02, 40);
            enemy_information.enemyStatus.Gold = 40;
            // This minion runs the other way from the first one: y 6 to 4 at x 16, against y 4 to
            // 6 at x 10.
            enemy_information.enemy_path = new Vector2[]
            {
                new Vector2( 16,6) ,
                new Vector2( 16,4 ),
            };
            enemy_information = enemy_information.EnemyPathCorrect(enemy_information);
            RPG_Project.GameScene._enemyInfo.Add(enemy_information);
        }
    }









    /// <summary>
    /// Two Boss_B bosses that take only the item list, plus three m03 minions in the shared scene
    /// list. This stage has no bricks and no throw areas.
    /// </summary>
    public class Boss3_1
    {
        private RPG_Project.Enemy[] _boss = new RPG_Project.Enemy[2];
        private EnemyInformation[] _bossInfo = new EnemyInformation[2];
        public Boss3_1(List<RPG_Project.Item> item)
        {
            BossInfo();

            // The two bosses differ only in the float argument (1.7f and 2.2f) and in their
            // records.
            _boss[0] = new Boss_B(item, 1.7f, _bossInfo[0]);
            _boss[1] = new Boss_B(item, 2.2f, _bossInfo[1]);
        }

        public RPG_Project.Enemy[] getBossClass()
        {
            return _boss;
        }

        public void BossInfo()
        {
            _bossInfo[0] = new EnemyInformation();
            _bossInfo[0].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[0].enemyStatus.LV = 1;
            _bossInfo[0].enemyStatus.HP = 70;
            _bossInfo[0].enemyStatus.Gold = 200;
            // The two bosses cross x 0 to 24 in opposite directions: boss 0 goes from x 0 to 24 at
            // y 0, and boss 1 from x 24 to 0 at y 4.
            _bossInfo[0].enemy_path = new Vector2[] { new Vector2(0, 0), new Vector2(24, 0) };
            _bossInfo[0] = _bossInfo[0].EnemyPathCorrect(_bossInfo[0]);

            _bossInfo[1] = new EnemyInformation();
            _bossInfo[1].enemyStatus.monsterType = EnemyInformation.MonsterType.Boss_B;
            _bossInfo[1].enemyStatus.LV = 1;
            _bossInfo[1].enemyStatus.HP = 70;
            _bossInfo[1].enemyStatus.Gold = 200;
            _bossInfo[1].enemy_path = new Vector2[] { new Vector2(24, 4), new Vector2(0, 4) };
            _bossInfo[1] = _bossInfo[1].EnemyPathCorrect(_bossInfo[1]);

            // The same value is passed to get_MonsterAbility for all three minions, so changing it
            // here changes each of them. These minions get no explicit Gold, so theirs is whatever
            // get_MonsterAbility sets.
            int monster_point = 24;

            EnemyInformation enemy_information = new EnemyInformation();
            enemy_information.enemyStatus = enemy_information.get_MonsterAbility(EnemyInformation.MonsterType.m03, monster_point);
            // All three minion paths lie on y 8: x 0 to 6, x 26 to 20, and x 10 to 16.
            enemy_information.enemy_path = new Vector2[]
            {
            new Vector2( 0,8 ),
            new Vector2( 6,8 ),
            };
            enemy_information = enemy_information.EnemyPathCorrect(enemy_information);
            RPG_Project.GameScene._enemyInfo.Add(enemy_information);

            enemy_information = new EnemyInformation();
            enemy_information.enemyStatus = enemy_information.get_MonsterAbility(EnemyInformation.MonsterType.m03, monster_point);
            enemy_information.enemy_path = new Vector2[]
            {
            new Vector2( 26,8 ),
            new Vector2( 20,8 ),
            };
            enemy_information = enemy_information.EnemyPathCorrect(enemy_information);
            RPG_Project.GameScene._enemyInfo.Add(enemy_information);

            enemy_information = new EnemyInformation();
            enemy_information.enemyStatus = enemy_information.get_MonsterAbility(EnemyInformation.MonsterType.m03, monster_point);
            enemy_information.enemy_path = new Vector2[]
            {
            new Vector2 (10,8),
            new Vector2 (16,8),
            };
            enemy_information = enemy_information.EnemyPathCorrect(enemy_information);
            RPG_Project.GameScene._enemyInfo.Add(enemy_information);
        }
    }
}
