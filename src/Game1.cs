/*
 * Holds the long-lived state of the game class: screen and play-area constants, textures, fonts,
 * sound effects, fixed-size pools of bullets, enemies, mines, coins and explosions, menu layout
 * tables, timers, and save/load bookkeeping. The constructor creates the graphics manager and sets
 * the content root. Initialize then sets a 1280x720 back buffer and calls the base XNA
 * initialisation. Last, it builds a fresh SaveGameData with every score, coin count and upgrade at
 * zero and only the first level unlocked. loadedData is cleared to null at the same time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;
using System.Xml.Serialization;

namespace Dont_Be_Late
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Fields

        /// <summary>
        /// Being a compile-time const is what lets the instance field initialiser for
        /// iMaxHorizontalSpeed below read it.
        /// </summary>
        const int iTopSpeed = 8;

        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        /// <summary>
        /// Name of the save file that the storage code reads and writes.
        /// </summary>
        private string filename = "DontBeLateSaveGame.dat";

        /// <summary>
        /// Starts at -1, outside the 0–3 range of the four rows in iMenuPowerUpHighlightLocation,
        /// so no power-up row begins highlighted.
        /// </summary>
        private int iPowerUpMenuPos = -1;
        private List<EnemyDetails> EnemyLevelDetails = new List<EnemyDetails>(); //testing data

        //play area bounds for collision checks....
        public int iPlayAreaTop = 72;
        public int iPlayAreaBottom = 630;
        /// <summary>
        /// Starts equal to iTopSpeed (8). As a separate field, it can change at run time while
        /// iTopSpeed stays fixed.
        /// </summary>
        private int iMaxHorizontalSpeed = iTopSpeed;

        // Update current road location every 10 milliseconds
        private float fBoardUpdateDelay = 0.0f;
        /// <summary>
        /// The interval is in seconds, so 0.01 is the 10 milliseconds named above;
        /// fBoardUpdateDelay starts at zero.
        /// </summary>
        private float fBoardUpdateInterval = 0.01f;

        // vertical offset for bullets to be in centre of player
        private int iBulletVerticalOffset = 32;

        // -------- weapons things

        Bullet[] bullets = new Bullet[iMaxBullets];

        /// <summary>
        /// Shot timers count in seconds from zero; the boss timer is paired with a 2-second end
        /// value.
        /// </summary>
        private float fBulletDelayTimer = 0.0f;
        private float fBossBulletDelayTimer = 0.0f;
        private float fBossBulletDelayTimerEnd = 2.0f;

        //facing details
        private int[] iBulletFacingOffsets = { 100, 0 };
        /// <summary>
        /// Each pair is a horizontal then vertical pixel offset, so a missile uses 100 across and
        /// 60 up, relative to the shooter.
        /// </summary>
        private int[] iMissileFacingOffsets = { 100, -60 };
        private int[] iBossMissileFacingOffsets = { 120, 60 };

        /// <summary>
        /// -1 means no boss slot is available yet, while iBossCount starts at zero.
        /// </summary>
        int iNextBossLocation = -1;        // next available slot for boss
        int iBossCount = 0;
        //boss/mine ratio

        private int iBossToMineRatio = 1;



        //levels unlocked
        private int[,] iLockedLocation = { {151, 102},{291, 102},{431, 102},{571, 102},{711, 102},
                                             {151, 224},{291, 224},{431, 224},{571, 224},{711, 224},
                                             {151, 346},{291, 346},{431, 346},{571, 346},{711, 346},
                                             {151, 468},{291, 468},{431, 468},{571, 468},{711, 468}};


        // next level unlocked text
        private String sNextLevelUnlocked = "Next Level Unlocked";



        #region default Graphics

        // textures
        Texture2D t2dEnemyCar;
        Texture2D t2dDodgeOrange;
        Texture2D t2dDodgeBrown;
        Texture2D t2dDodgeRed;
        Texture2D t2dDodgeYellow;
        Texture2D t2dClioOrange;
        Texture2D t2dClioYellow;
        Texture2D t2dClioRed;
        Texture2D t2dClioBrown;
        Texture2D t2dCamperVan;
        Texture2D t2dPoliceCar;
        Texture2D t2dPoliceCarSpeedTrap;
        Texture2D t2dSpeedTrap;
        Texture2D t2dHealth;
        Texture2D t2dArmouredPolice;
        Texture2D t2dTimerCheq;
        Texture2D t2dGirlFriendShadow;
        Texture2D t2dMiniCoin;
        Texture2D t2dTNT;

        //game graphics
        Texture2D t2dGameScreen;
        /// <summary>
        /// Four fonts for general text, the clock, the final countdown and character speech.
        /// </summary>
        SpriteFont spriteFont;
        SpriteFont clockFont;
        SpriteFont FinalCountDownFont;
        SpriteFont TalkingFont;


        Texture2D t2dPizza;
        Texture2D t2dCoffee;
        Texture2D t2dMovie;
        Texture2D t2dBoxOffice;
        Texture2D t2dBurger;
        Texture2D t2dCarWash;
        Texture2D t2dCupcake;
        Texture2D t2dDoughnut;
        Texture2D t2dFlowers;
        Texture2D t2dHotDog;
        Texture2D t2dNoodles;
        Texture2D t2dIceCream;
        Texture2D t2dRing;
        Texture2D t2dSushi;
        Texture2D t2dBubble;
        Texture2D t2dItemTick;


        // On screen sprites

        // sprites
        TimeBar TimeRemaining;
        /// <summary>
        /// Title text drawn through the ShadowText sprite type.
        /// </summary>
        ShadowText textTitle;

        Speedometer Speedo;

        Boss bigBoss;

        /// <summary>
        /// Mines and MineExplosions share one length, so mine i can have a matching explosion at
        /// the same index.
        /// </summary>
        Mine[] Mines = new Mine[iTotalMaxMines];
        ExplosionMine[] MineExplosions = new ExplosionMine[iTotalMaxMines];
        Texture2D t2dMine;
        int iNextFreeMine = 0;
        int iNextMineWave = 0;

        Enemy[] Enemies = new Enemy[iTotalMaxEnemies];
        Parachute[] TNT = new Parachute[iTotalMaxTNT];
        /// <summary>
        /// Sized two entries larger than the enemy pool, leaving room beyond one explosion per
        /// enemy.
        /// </summary>
        Explosion[] Explosions = new Explosion[iTotalMaxEnemies + 2];

        Explosion[] TNTExplosions = new Explosion[iTotalMaxTNT];

        ClockTimer gameClockTimer = new ClockTimer();

        //background
        Background background;
        Background2 background2;
        Texture2D t2dCoin;
        /// <summary>
        /// Coin pool; iNextCoinWave starts at the first wave.
        /// </summary>
        Coin[] Coins = new Coin[iTotalMaxCoins];
        int iNextCoinWave = 0;
        /// <summary>
        /// Coin sound can repeat at most once per 0.1 seconds; the counter starts at zero.
        /// </summary>
        float fCoinFXrepeatDelay = 0.1f;
        float fCoinFXrepeatCounter = 0.0f;

        /// <summary>
        /// Twenty entries. iCurrentCoinWord and iCurrentCoinWordPos below both start at -1, before
        /// any entry or position.
        /// </summary>
        string[] sCoinWords = { "123456712345671234567123456712345671234567", "24613572461352751467", "12343735732654361353256137321",
                              "43125473723645172631",
                              "123456712345671234567123456712345671234567", "25473723645123456572461371234532561","123456712345671234567123456712345671234567",
                               "456572461356712123437123456","6572461356712124613527535732654","25473723645123456572461371234532561",
                               "456572461356712123437123456","6572461356712124613527535732654","12343735732654361353256137321",
                               "456572461356712123437123456","6572461356712124613527535732654",
                                "123456712345671234567123456712345671234567","25473723645123456572461371234532561","123456712345671234567123456712345671234567",
                                "25473723645123456572461371234532561","123456712345671234567123456712345671234567"
                                };

        int iCurrentCoinWord = -1;
        int iCurrentCoinWordPos = -1;

        Texture2D t2dExplosionSheet;

        //screens
        Texture2D t2dTitleScreen;
        Texture2D t2dExitScreen;
        Texture2D t2dPauseScreen;
        Texture2D t2dControlsScreen;
        Texture2D t2dSplashScreen;
        Texture2D t2dGameOverGraphic;
        Texture2D t2dGameOverGraphicBuy;
        Texture2D t2dFailedGraphic;
        Texture2D t2dFailedBuyGraphic;
        Texture2D t2dPowerUpTickGraphic;
        Texture2D t2dPowerUpHighlightGraphic;
        Texture2D t2dUpgradeAvailableGraphic;
        Texture2D t2dPressStartGraphic;
        Texture2D t2dLockedLevelGraphic;
        Texture2D t2dMenuLevelSelectGraphic;
        Texture2D t2dMenuTitleControlsGraphic;
        Texture2D t2dMenuTitleControlsBuyGraphic;
        Texture2D t2dLevelCompleteGraphic;
        Texture2D t2dBuyGameGraphic;
        Texture2D t2dBuyToUnlockGraphic;
        Texture2D t2dTaskTalkHighlight;
        Texture2D t2dTaskListHighlight;
        Texture2D t2dAtoContinue;
        Texture2D t2dTaskBackground1;
        Texture2D t2dTaskBackground2;
        Texture2D t2dTaskBackground3;
        Texture2D t2dTaskBackground4;
        Texture2D t2dPose1;
        Texture2D t2dPose2;
        Texture2D t2dPose3;
        Texture2D t2dPose4;
        Texture2D t2dPose5;
        Texture2D t2dPose6;
        Texture2D t2dPose7;
        Texture2D t2dPose8;
        Texture2D t2dPose9;
        Texture2D t2dPose10;
        Texture2D t2dPose11;
        Texture2D t2dPose12;
        Texture2D t2dPose13;
        Texture2D t2dPose14;
        Texture2D t2dPose15;
        Texture2D t2d100Percent;

        /// <summary>
        /// Twenty highlight positions laid out five across and four down: x steps by 140 from 150,
        /// y by 122 from 102. For example, entry 7 is row 1, column 2, giving (430, 224). Each
        /// point sits one pixel up and left of the matching iLockedLocation point.
        /// </summary>
        int[,] iMenuHighlightLocation = { { 150, 102 },
                                        { 290, 102 },
                                        { 430, 102 },
                                        { 570, 102 },
                                        { 710, 102 },
                                        { 150, 224 },
                                        { 290, 224 },
                                        { 430, 224 },
                                        { 570, 224 },
                                        { 710, 224 },
                                        { 150, 346 },
                                        { 290, 346 },
                                        { 430, 346 },
                                        { 570, 346 },
                                        { 710, 346 },
                                        { 150, 468 },
                                        { 290, 468 },
                                        { 430, 468 },
                                        { 570, 468 },
                                        { 710, 468 }
                                        };

        /// <summary>
        /// Four power-up menu rows, all at x 940, stacked about 97 pixels apart.
        /// </summary>
        int[,] iMenuPowerUpHighlightLocation = { { 940, 241 },
                                                { 940, 338 },
                                                { 940, 435 },
                                                { 940, 534 }
                                        };
        /// <summary>
        /// Coin price of each of the four power-ups, in the same order as the four highlight rows
        /// and the four UpgradesPurchased slots.
        /// </summary>
        int[] iCoinsForPowerUps = { 250, 250, 400, 500 };

        /// <summary>
        /// Twelve star positions in a four-by-three grid, matching the twelve entries of
        /// iMaxScorePerLevel.
        /// </summary>
        int[,] iMenuStarsLocation = { { 176, 255 }, { 350, 255 }, { 526, 255 }, { 699, 255 },
                                      { 176, 401 }, { 350, 401 }, { 526, 401 }, { 699, 401 },
                                      { 176, 547 }, { 350, 547 }, { 526, 547 }, { 699, 547 } };

        /// <summary>
        /// One maximum score for each of twelve levels.
        /// </summary>
        int[] iMaxScorePerLevel = { 1505, 1380, 1570, 1725, 1975, 1915, 1895, 2275, 2440, 2855, 3115, 3025 };

        /// <summary>
        /// Menu cursor starts on the first level. The move delay of 0.2 seconds paces how often the
        /// selection can step.
        /// </summary>
        int iCurrentMenuLevelSelected = 0;
        float fMenuMoveDelayTimer = 0.0f;
        float fMenuMoveDelayTimerEnd = 0.2f;

        /// <summary>
        /// The error sound timer runs to 0.6 seconds.
        /// </summary>
        float fMenuSelectErrorFXDelayTimer = 0.0f;
        float fMenuSelectErrorFXTimerEnd = 0.6f;

        // easy to make 1 method for managing all sounds in game
        // any more than 3 to 5 and it gets a bit tricky to 
        // organise all the parameters for the method...
        static SoundEffect MenuMoveSound;
        /// <summary>
        /// Static sound effects are loaded once and shared by every Game1 instance.
        /// </summary>
        static SoundEffect MenuSelectSound;
        static SoundEffect MenuSelectError;
        static SoundEffect CarIdleSound;
        static SoundEffect PowerUpPickupSound;
        static SoundEffect CoinSound;
        static SoundEffect BuyUpgradeSound;
        static SoundEffect TitleSound;

        // use these to repeat the 1 local music sound effect object...
        static SoundEffectInstance CarIdleFX;
        /// <summary>
        /// SoundEffectInstance objects can be looped, paused and stopped individually, which a bare
        /// SoundEffect.Play cannot do.
        /// </summary>
        static SoundEffectInstance TitleFX;
        static SoundEffectInstance PoliceSirenFX;

        // multiple music effects for game
        static SoundEffect GameMusic1;
        static SoundEffect GameMusic2;
        static SoundEffect GameMusic3;
        static SoundEffect MenuMusic1;
        static SoundEffect PoliceSirenSound;

        /// <summary>
        /// Looping instances for the in-game and menu music, made from the sound effects above.
        /// </summary>
        static SoundEffectInstance GameMusicLoop;
        static SoundEffectInstance MenuMusicLoop;

        static SoundEffect CarSpeedFX;
        /// <summary>
        /// Each of the speed-up and slow-down sounds keeps its own instance so it can be controlled
        /// while it plays.
        /// </summary>
        static SoundEffectInstance CarSpeedUpFX;

        static SoundEffect CarSlowFX;
        static SoundEffectInstance CarSlowDownFX;

        #endregion


        // level done stuff
        float fLevelClearDelayTimer = 0.0f;
        /// <summary>
        /// Level-clear pause of 0.4 seconds, counted up from zero.
        /// </summary>
        float fLevelClearDelayTimerEnd = 0.4f;

        // SAVE GAME

        int iLastAccAction = -1;

        /// <summary>
        /// Device chosen for saving and loading, combined below with the storage state machine,
        /// which starts in NotSaving.
        /// </summary>
        StorageDevice storageDevice;

        // Storage
        StorageState storageState = StorageState.NotSaving;






        /// <summary>
        /// Holds the pending asynchronous storage request until it completes, after which the
        /// container is used.
        /// </summary>
        IAsyncResult asyncResult;   // Storage Request
        StorageContainer storageContainer;


        /// <summary>
        /// Decides whether the storage sequence writes saveData or reads into loadedData; it starts
        /// in save mode.
        /// </summary>
        SaveLoadMode mode = SaveLoadMode.Save; // Save/Load mode

        /// <summary>
        /// saveData holds the values to write, while loadedData stays null until a load succeeds.
        /// </summary>
        SaveGameData saveData;        // Game Save Data

        // load data
        SaveGameData loadedData = null; // Game Load Data

        int iSafeMode = 0; // If 0, main game loop will not process game events

        // END SAVE

        #region Player variables

        Player player;
        int iLevelSelected;

        #endregion

        #region Menu

        int iProcessEvents = 1;		// Whether to process events with the window info or ignore them

        /// <summary>
        /// The player starts with three lives.
        /// </summary>
        int iLivesLeft = 3;
        int iNextCautionPos = 0;
        int iNewUpgradesAvailable = 0;

        PlayerIndex CurrentPlayerIndex = PlayerIndex.One;

        int iPlayerFreeRoam = 0;
        /// <summary>
        /// The respawn counter counts toward a 2-second respawn time.
        /// </summary>
        float fPlayerRespawnTimer = 2f;
        float fPlayerRespawnCount = 0.0f;
        int iCaughtSpeeding = 0;

        #endregion

        // on screen string locations
        Vector2 vLivesTextLoc = new Vector2(240f, 82f);
        Vector2 vCoinTextLoc = new Vector2(931f, 592f);
        Vector2 vScoreTextLoc = new Vector2(1025f, 82f); // 230px wide, top right 30px from edge

        Vector2 vStartTextLoc = new Vector2(30f, 350f);
        Vector2 vGameOverTextLoc = new Vector2(570f, 330f);
        Vector2 vWrongWayTextLoc = new Vector2(30f, 100f);
        Vector2 vSuperBombTextLoc = new Vector2(345f, 82f);
        Vector2 vHighScoreTextLoc = new Vector2(920f, 269f);
        Vector2 vTitleScoreTextLoc = new Vector2(920f, 312f);
        Vector2 vTotalCoinsTextLoc = new Vector2(1100f, 203f);
        Vector2 vLevelUnlockedTextLoc = new Vector2(500f, 500f);



        #region game variables and objects

        /// <summary>
        /// The screen the game is on. It begins on the splash screen.
        /// </summary>
        GameStatus gameStatus = GameStatus.Splash;

        /// <summary>
        /// Wave counter, starting at the first wave.
        /// </summary>
        int iGameWave = 0;

        #endregion

        #region Random number gen

        // Random number generator
        System.Random rndGen = new System.Random();

        #endregion




        /// <summary>
        /// Fixed pool of power-ups, like the other sprite arrays.
        /// </summary>
        PowerUp2[] powerUps = new PowerUp2[iMaxPowerups];

        // for upgrades
        float fSuperBombTimer = 2.0f;

        /// <summary>
        /// Score and coins for the current run both start at zero.
        /// </summary>
        int iPlayerScore = 0;
        int iPlayerCoins = 0;

        // auto roam slide left and stop...to cover booth top corners before firing starts
        int iAutoMovePlayerLeft = 0; // -1= dont, 1 = do
        float fPlayerAutoMoveLeftTimer = 0.0f;
        /// <summary>
        /// The auto-move-left timer runs to 0.1 seconds.
        /// </summary>
        float fPlayerAutoMoveLeftTimerEnd = 0.1f;


        /// <summary>
        /// Flags for the two failure conditions named here, both clear at start.
        /// </summary>
        bool bOutOfTime = false;
        bool bFailedToCollectEverything = false;

        /// <summary>
        /// Counts wrong-way and right-way travel, with a flag that can disable leftward movement.
        /// </summary>
        int iWrongWayCount = 0;
        int iRightWayCount = 0;
        int iDisableLeftDirection = 0;

        int iKeyboardStartedGame = 0;

        /// <summary>
        /// Ints used as flags for whether Start and A have been released; both start at 0.
        /// </summary>
        int iStartButtonUp = 0;
        int iAbuttonUp = 0;

        int iRealWorldPosition = 0;


        #endregion

        /// <summary>
        /// XNA requires the GraphicsDeviceManager to be created in the constructor so the device
        /// exists by the time Initialize runs. Content paths are then resolved under the "Content"
        /// folder.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
        }


        /// <summary>
        /// Runs once before the first Update, after the constructor.
        /// </summary>
        protected override void Initialize()
        {
            // Back-buffer size is set before ApplyChanges so the device is built at 1280x720.
            graphics.PreferredBackBufferHeight = 720;
            graphics.PreferredBackBufferWidth = 1280;
            graphics.ApplyChanges();
            // In XNA, base.Initialize also calls LoadContent, so content loading runs before the
            // save defaults below are set.
            base.Initialize();

            // Fresh save record: zero high score, total coins and current score.
            saveData = new SaveGameData();
            saveData.HighScore = 0;
            saveData.TotalCoins = 0;
            saveData.CurrentScore = 0;
            // Thirty slots for unlock flags and per-level scores, and four for purchased upgrades,
            // one per power-up price.
            saveData.UnlockedLevel = new int[30];
            saveData.LevelScore = new int[30];
            saveData.UpgradesPurchased = new int[4];
            loadedData = null;

            // Each unlock flag and level score is set to zero explicitly.
            for (int i = 0; i < 30; i++)
            {
                saveData.UnlockedLevel[i] = 0;
                saveData.LevelScore[i] = 0;
            }
            for (int i = 0; i < 4; i++)
            {
                saveData.UpgradesPurchased[i] = 0;
            }
            // A 1 in slot 0 marks the first level unlocked, so a new save always has one level to
            // play.
            saveData.UnlockedLevel[0] = 1;
        }
    }
}
