/*
 * Declares the game class's state, which the per-frame update works on. This covers the frog,
 * traffic, log, fish, timer-bar and menu sprites, the int and float fields that serve as mode
 * flags and counters, sound effects with their controllable instances, the videos and player, and
 * the viewport and projection values. The constructor sets up graphics, content, gamer services
 * and the random generator, and Initialize defers to the base class.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PolarEscape
{
    /// This is the main type for your game
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        ////////////////////////////////////////////////////
        /////////  GAME OBJECTS
        ////////////////////////////////////////////////////

        Man m_frogger;
        /// <summary>
        /// Updated with the first frog while it is alive, and moved onto it when it dies.
        /// </summary>
        Man m_burned1;
        /// <summary>
        /// The second player's frog, which starts and respawns at X 600; m_burned2 plays the same
        /// role for it as m_burned1 does for the first frog.
        /// </summary>
        Man2 m_frog2;
        Man2 m_burned2;
        /// <summary>
        /// Main-menu cursor. Its exact position at (275,475), (775,475) or (525,550) selects one
        /// player, two players or the instructions.
        /// </summary>
        chooser m_pick; 
        /// <summary>
        /// Pause-menu cursor: Y 275 resumes, 375 returns to the main menu, and 475 exits.
        /// </summary>
        chooser2 m_pick2; 
        /// <summary>
        /// Difficulty cursor: Y 300 is difficulty 1 and Y 500 is 1.7. It rests at Y 2000 away from
        /// those screens.
        /// </summary>
        chooserD m_pick3;
        /// <summary>
        /// Sun spots bounce inside a fixed box and kill on contact once sun is set. m_sunspotD
        /// kills only when extrasun is set, and the P copies follow their sources.
        /// </summary>
        DumbMan m_sunspot1; 
        DumbMan m_sunspot; 
        DumbMan m_sunspot1P; 
        DumbMan m_sunspotP; 
        DumbMan m_sunspotD;
        /// <summary>
        /// The turtle and splash sprites are moved onto a frog while it is dead.
        /// </summary>
        DumbMan m_turtle; 
        DumbMan m_turtle2; 
        DumbMan m_splash;
        DumbMan m_splash2;
        GameObject m_road; 
        GameObject m_road1;
        GameObject m_road2;
        GameObject m_road3;
        GameObject m_grass;
        GameObject m_grass1;
        GameObject m_grass2;
        GameObject m_roadP;
        GameObject m_road1P;
        GameObject m_road2P;
        GameObject m_road3P;
        GameObject m_grass1P;
        GameObject m_black;
        GameObject m_title;
        GameObject m_struct;
        GameObject m_series2;
        GameObject m_series3;
        GameObject m_series4;
        GameObject m_series5;
        GameObject m_map;
        GameObject m_map1; 
        GameObject m_map2; 
        GameObject m_map3; 
        GameObject m_map4;
        GameObject m_map5;
        GameObject m_blanknoggin;
        GameObject m_noggin;
        /// <summary>
        /// Chapter-end banner, positioned through pos rather than position. It slides right 4
        /// pixels per frame and rests at X 0, with m_bearnoggin1 at -10.
        /// </summary>
        GameObject m_bearnoggin;
        GameObject m_bearnoggin1;
        GameObject m_deathscreen;
        GameObject m_howto1;
        GameObject m_howto2;
        GameObject m_howto3;
        GameObject m_howto4;
        GameObject m_thankyou;
        GameObject m_A;
        GameObject m_cloud1;
        GameObject m_cloud2;
        GameObject m_light;
        GameObject m_level1;
        GameObject m_level2;
        GameObject m_level3;
        GameObject m_level4;
        GameObject m_level5;
        GameObject m_level6;
        GameObject m_level7;
        GameObject m_level8;
        GameObject m_level9;
        GameObject m_level10;
        GameObject m_level11;
        GameObject m_level12;
        GameObject m_level13;
        GameObject m_level14;
        GameObject m_level15;
        GameObject m_level16;
        GameObject m_level17;
        GameObject m_level18;
        GameObject m_credit;
        GameObject m_T;
        GameObject m_R;
        GameObject m_L;
        GameObject m_B;
        GameObject m_adjust;

        /// <summary>
        /// Road hazards. The red cars and trucks wrap from -100 to 1200; car1, car2 and the
        /// tractors wrap the other way. The trucks and cars swap rows 488 and 562 in the lane-swap
        /// behaviour.
        /// </summary>
        DumbMan m_redcar;
        DumbMan m_redcar1;
        DumbMan m_redcar2;
        DumbMan m_car2;
        DumbMan m_car1;
        DumbMan m_trac;
        DumbMan m_trac1;
        DumbMan m_truck;
        DumbMan m_truck1;
        DumbMan m_truck2;

        /// <summary>
        /// Copies that take their source vehicle's full position each frame.
        /// </summary>
        DumbMan m_redcarP;
        DumbMan m_redcar1P;
        DumbMan m_redcar2P;
        DumbMan m_car2P;
        DumbMan m_car1P;
        DumbMan m_tracP;
        DumbMan m_trac1P;
        DumbMan m_truckP;
        DumbMan m_truck1P;
        DumbMan m_truck2P;

        DumbMan m_redcarY;
        DumbMan m_redcar1Y;
        DumbMan m_redcar2Y;
        DumbMan m_car2Y;
        DumbMan m_car1Y;
        DumbMan m_tracY;
        DumbMan m_trac1Y;
        DumbMan m_truckY;
        DumbMan m_truck1Y;
        DumbMan m_truck2Y;

        /// <summary>
        /// River logs. A frog touching m_water survives only while it also touches one of the five
        /// logs.
        /// </summary>
        DumbMan m_log;
        DumbMan m_log1;
        DumbMan m_log2;
        DumbMan m_logP;
        DumbMan m_log1P;
        DumbMan m_log2P;
        DumbMan m_longlog;
        DumbMan m_longlog1;
        DumbMan m_water;
        /// <summary>
        /// Fish pickups: m_life snaps to rows 118, 192 or 266, and m_life1 to 414, 488, 562 or 636.
        /// </summary>
        DumbMan m_life;
        DumbMan m_life1;
        /// <summary>
        /// Timer bar. It drifts left by speed times difficulty each frame, and reaching X -512
        /// during a campaign ends the game.
        /// </summary>
        DumbMan m_redbar;
        DumbMan m_redbarG;
        DumbMan m_redbarP;
        DumbMan m_redbarY;


        ////////////////////////////////////////////////////
        /////////  USEFUL VARIABLES
        ////////////////////////////////////////////////////


        public GamePadState currentState = GamePad.GetState(PlayerIndex.One);
        /// <summary>
        /// Second player's pad state. It stays the default state, which reports not connected,
        /// until a pad is bound through player2.
        /// </summary>
        public GamePadState currentState2;

        /// <summary>
        /// Hop steps. A press sets a step to 0 and a release restores it to 74 vertically or 60
        /// sideways, so 100 is used only before the first release.
        /// </summary>
        public float SLeft = 100;
        public float SRight = 100;
        public float SUp = 100;
        public float SDown = 100;
        public float ALeft = 100;
        public float ARight = 100;
        public float AUp = 100;
        public float ADown = 100;
        /// <summary>
        /// Difficulty-cursor steps, restored to 200 once the stick is back inside 0.75.
        /// </summary>
        public float up1 = 100;
        public float down1 = 100;
        int highlight = 0;
        int gameOn = 0;
        /// <summary>
        /// Pad number of the second player, 1 to 4, or 0 while unbound.
        /// </summary>
        int player2 = 0;
        /// <summary>
        /// 10 is the title screen, 0 the main menu, 2 the instructions, 6 and 7 the difficulty
        /// screens, and 3 a running campaign.
        /// </summary>
        int start = 10;
        int whichPlayer = 0;
        int Credit = 0;
        int bonusvid = 0;
        int A = 0;
        int bears = 0;
        int score = 0;
        int hitbox = 0;
        int timer = 0;
        int timer1 = 0;
        int logtimer = 0;
        /// <summary>
        /// Drawn in [1,6) at level changes; each whole unit picks one extra hazard behaviour.
        /// </summary>
        float chooser = 0;
        float change = 0;
        int fltimer = 0;
        int songOpinion = 0;
        int allLoop = 0;
        int death2 = 0;
        int deathtimer = 0;
        int deathtimer2 = 0;
        int level = 0;
        int level2 = 0;
        int leveltimer = 0;
        int gameover = 0;
        int go = 0;
        int fish = 0;
        int fishy = 0;
        int need = 0;
        int writing = 0;
        int sun = 0;
        int extrasun = 0;
        int allgo = 0;
        int restart = 0;
        int series = 0;
        /// <summary>
        /// Raised by frog deaths and reduced at level and chapter ends; floored at 0 during play.
        /// </summary>
        float total = 0;
        int maps = 0;
        int stopsongs = 0;

        int songchoice = 0;
        int playtimer = 0;
        int noggin = 0;
        int nogger = 0;
        int howto = 0;
        int playersTwo = 0;
        int thankyou = 0;
        /// <summary>
        /// Starts at 1 so the first frame plays silverMatter. Random picks land in [2,8), and 10
        /// and 11 request the game-over and victory themes.
        /// </summary>
        float songs = 1;
        /// <summary>
        /// Multiplies every timer-bar speed: 1 or 1.7.
        /// </summary>
        float difficulty = 1;
        /// <summary>
        /// A-button latch: set when a screen step uses a press, cleared when A is released.
        /// </summary>
        int displacement = 0;
        int special = 0;
        float scorechoose = 0;
        float deathchoose = 0;
        /// <summary>
        /// 1 while the pause menu is open, which stops everything in Update except the pause menu
        /// and the music rotation.
        /// </summary>
        int paused = 0;
        int death = 0; 
        int pausecheck = 0;
        int whatKill = 0;
        int whatKill2 = 0;
        /// <summary>
        /// Pause-cursor steps, restored to 100 whenever the stick is inside 0.75.
        /// </summary>
        int up = 0;
        int down = 0;
        /// <summary>
        /// Identifies the video in play: 1 and 2 opening, 3 and 4 Video1, 5 and 6 Video2, 7 Video3,
        /// 9 trial demo; 0 means none.
        /// </summary>
        int march = 0;
        int widthhold = 0;
        int xhold = 0;
        int heighthold = 0;
        int yhold = 0;

        Vector2 scoreDrawPoint = new Vector2(.1f, .1f);

        SoundEffect scorewave;
        SoundEffect scorewave2;
        SoundEffect arcticMethod;
        SoundEffect silverMatter;
        SoundEffect polarVictory;
        SoundEffect frozenFaith;
        SoundEffect drop;
        SoundEffect drop2;
        SoundEffect squished;
        SoundEffect squished2;
        SoundEffect revisit;
        SoundEffect moonBear;
        SoundEffect anchorInTheWind;
        SoundEffect iceUnderThePaws;
        SoundEffect ColdSand;
        SoundEffect Trinity;

        SoundEffectInstance arcticMethodInstance;
        SoundEffectInstance silverMatterInstance;
        SoundEffectInstance polarVictoryInstance;
        SoundEffectInstance frozenFaithInstance;
        SoundEffectInstance revisitInstance;
        SoundEffectInstance moonBearInstance;
        SoundEffectInstance anchorInTheWindInstance;
        SoundEffectInstance iceUnderThePawsInstance;
        SoundEffectInstance ColdSandInstance;
        SoundEffectInstance TrinityInstance;

        Microsoft.Xna.Framework.Media.Video video;
        Microsoft.Xna.Framework.Media.Video Video1;
        Microsoft.Xna.Framework.Media.Video Video2;
        Microsoft.Xna.Framework.Media.Video Video3;
        Microsoft.Xna.Framework.Media.Video VideoDemo;
        Microsoft.Xna.Framework.Media.VideoPlayer player;
        Texture2D videoTexture;

        SpriteFont font;
        SpriteFont wont;
        SpriteFont tont;
        SpriteFont cont;
        SpriteFont yont;

        //These Variables are used to reset the Screen Resolution when play is set
        //back to "2d" in the onscreen menus. This is so when the game is switched
        //from 3d, too 2d the projection matrix, the screen resolution and view
        //port size can be set too 2d.
        Viewport defaultViewport;
        Matrix projectionMatrix;
        Matrix halfprojectionMatrix;

        PolarEscape.Shape m_shape;  //the 3D shape for drawing
        /// <summary>
        /// The single generator behind every random choice in Update: music picks, hazard
        /// behaviours, log surges, fish spots and sound variants.
        /// </summary>
        Random rand; //This is the generator for our random gen


        /// <summary>
        /// Registers the GamerServicesComponent that Guide.IsTrialMode needs, requests a 1024x768
        /// full-screen back buffer, and creates the random generator.
        /// </summary>
        public Game1()
        {
            this.Components.Add(new GamerServicesComponent(this));
            graphics = new GraphicsDeviceManager(this);
            // Content loads resolve relative to the Content folder.
            Content.RootDirectory = "Content";
            graphics.PreferredBackBufferHeight = 768;         
            graphics.PreferredBackBufferWidth = 1024;          
            graphics.IsFullScreen = true;//if you run this game in fulls screen set this too true            
            // Applies the requested back-buffer size and full-screen mode right away.
            graphics.ApplyChanges();

            rand = new Random(); //generates our random gen for our random experience
        }

        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        protected override void Initialize()
        {
            // Initialises the registered components, including gamer services, through the base
            // class.
            base.Initialize();
        }
    }
}
