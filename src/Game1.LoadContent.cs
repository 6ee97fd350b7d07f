/*
 * Loads every asset the game uses and builds its starting objects in one LoadContent override on
 * the partial Game1 class. It sets up a sprite batch, a saved viewport and two perspective
 * matrices first, then videos, a video player, sound effects and one playback instance per song.
 * After that it builds sprite objects, full-screen pictures and fonts. Many moving objects come as
 * an intact object plus one or two copies with other textures, and the copies read the intact
 * object's position and texture size, so the intact one must be set up first. All results go into
 * instance fields shared with the rest of the class.
 */
namespace PolarEscape
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// The framework calls this during Game.Initialize, once a graphics device exists, so
        /// GraphicsDevice and its viewport can be read here. The opening steps store a copy of the
        /// viewport, which is a struct, so later device changes leave the copy untouched. They also
        /// build two projections with a 45-degree field of view and a depth range of 1 to 10000.
        /// The cast makes (float)4 / 3 equal 1.333 rather than the integer 1. The second matrix
        /// uses 4/6 = 0.667, half that ratio, which fits a view half as wide at the same height.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new Microsoft.Xna.Framework.Graphics.SpriteBatch(GraphicsDevice);

            // Keep the default viewport
            defaultViewport = GraphicsDevice.Viewport;

            // Atrribute the projection matrix
            projectionMatrix = Microsoft.Xna.Framework.Matrix.CreatePerspectiveFieldOfView(
                Microsoft.Xna.Framework.MathHelper.PiOver4,
                (float)4 / 3,
                1f,
                10000f);

            // Atrribute the half-size projection matrix
            halfprojectionMatrix = Microsoft.Xna.Framework.Matrix.CreatePerspectiveFieldOfView(
                Microsoft.Xna.Framework.MathHelper.PiOver4,
                (float)4 / 6,
                1f,
                10000f);

            // attribute video content
            Microsoft.Xna.Framework.Content.ContentTypeReaderManager.AddTypeCreator(
                "Microsoft.Xna.Framework.Content.VideoReader", () => new Microsoft.Xna.Framework.Content.VideoReader());
            // Content.Load<Video> needs a reader for the VideoReader type name stored in the
            // compiled asset. The AddTypeCreator call just above registers a factory delegate
            // under that name, so it has to run before these video loads, which depend on it.
            // Paths are relative to the content root; the doubled backslashes are C# escapes for a
            // single separator.
            video = Content.Load<Microsoft.Xna.Framework.Media.Video>("Video\\drums");
            // Video1, Video2, Video3 and VideoDemo load in the same way as video, each from its
            // own asset. Only one VideoPlayer is created below, and a VideoPlayer plays one video
            // at a time, so these five share that single player.
            Video1 = Content.Load<Microsoft.Xna.Framework.Media.Video>("Video\\Runner");
            Video2 = Content.Load<Microsoft.Xna.Framework.Media.Video>("Video\\polarStare");
            Video3 = Content.Load<Microsoft.Xna.Framework.Media.Video>("Video\\Freedom");
            // ContentManager caches assets by name, so a later Load of any of these names returns
            // the same Video object instead of reading the file again. A missing asset throws here
            // and stops every load that follows.
            VideoDemo = Content.Load<Microsoft.Xna.Framework.Media.Video>("Video\\buyme");
          
            // create new videoplayer
            player = new Microsoft.Xna.Framework.Media.VideoPlayer();

            // attribute wav content
            scorewave = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\waves\\fx1");
            // These short effects get no SoundEffectInstance, so their volume and pitch can only
            // be given per Play call. The song clips further down differ in that each gets one
            // stored instance.
            scorewave2 = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\waves\\fx2");
            // Field suffixes do not follow file numbers: drop2 reads fx8, squished reads fx4 and
            // squished2 reads fx6. Check the asset name rather than the field name when swapping a
            // sound.
            drop = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\waves\\fx3");
            drop2 = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\waves\\fx8");
            // squished and squished2 load fx4 and fx6, the last of the six effects. The two
            // numbered sets, scorewave/scorewave2 and drop/drop2, pair the same way.
            squished = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\waves\\fx4");
            squished2 = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\waves\\fx6");

            // attribute music content
            arcticMethod = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\songs\\Arctic Method");
            // The songs are loaded as SoundEffect, not Song, so each is held fully in memory and
            // played through the instances created below rather than through MediaPlayer.
            silverMatter = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\songs\\Silver Matter");
            polarVictory = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\songs\\Polar Victory");
            frozenFaith = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\songs\\Frozen Faith");
            revisit = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\songs\\Revisit");
            // Asset names keep their spaces and mixed case exactly as written. moonBear reads
            // "Winter Moonbear", so a field name is not always the asset's words.
            moonBear = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\songs\\Winter Moonbear");
            anchorInTheWind = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\songs\\Anchor in the Wind");
            iceUnderThePaws = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\songs\\ice Under the Paws");
            // ColdSand and Trinity start with a capital letter while the other song fields do not.
            // ColdSand reads "Cold Walking Sandwich", so the field name shortens the asset name.
            ColdSand = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\songs\\Cold Walking Sandwich");
            Trinity = Content.Load<Microsoft.Xna.Framework.Audio.SoundEffect>("audio\\songs\\Trinity");

            // define instances
            arcticMethodInstance = arcticMethod.CreateInstance();
            // Each CreateInstance call returns an independent playback handle with its own volume,
            // pitch, pan, loop flag and play state. All ten are made once here and kept in fields,
            // so any code reading these fields gets these same handles.
            silverMatterInstance = silverMatter.CreateInstance();
            polarVictoryInstance = polarVictory.CreateInstance();
            frozenFaithInstance = frozenFaith.CreateInstance();
            revisitInstance = revisit.CreateInstance();
            // moonBearInstance, anchorInTheWindInstance and iceUnderThePawsInstance follow the
            // same pattern. The instance takes the name of its field, not of its asset.
            moonBearInstance = moonBear.CreateInstance();
            anchorInTheWindInstance = anchorInTheWind.CreateInstance();
            iceUnderThePawsInstance = iceUnderThePaws.CreateInstance();
            ColdSandInstance = ColdSand.CreateInstance();
            // An instance keeps the SoundEffect defaults unless changed: volume 1.0, pan 0, pitch
            // 0, no looping, stopped. Only three instances are changed below.
            TrinityInstance = Trinity.CreateInstance();

            // set the corresponding song to autoloop and it's corresponding volume
            silverMatterInstance.IsLooped = true;
            // silverMatterInstance, set just above, is the only instance made to loop, and its
            // flag is set before any Play call on it. The other nine stop when they reach their
            // end. polarVictoryInstance is lowered to 0.70 on the 0.0 to 1.0 volume scale.
            polarVictoryInstance.Volume = 0.70f;
            // TrinityInstance plays at 0.90. Besides polarVictoryInstance at 0.70, the other eight
            // instances stay at 1.0, so Trinity and Polar Victory are the only two quieter tracks.
            TrinityInstance.Volume = 0.90f;

            // set up sprite batch
            spriteBatch.Dispose();
            spriteBatch = new Microsoft.Xna.Framework.Graphics.SpriteBatch(GraphicsDevice);

            // geometric shape reference
            m_shape = new Shape(GraphicsDevice);

            // create and attribute the polarbear sprite
            m_frogger = new Man();
            // m_frogger starts at 512,710. m_frog2 below starts at 346,710, the same height and
            // 166 pixels to the left. Each burned copy starts at its player's spot.
            m_frogger.position = new Microsoft.Xna.Framework.Vector2(
                512,
                710);
            // The texture must be assigned before center and col, which both read sprite.Width and
            // sprite.Height. Moving those assignments above this one would read a sprite that is
            // not yet loaded.
            m_frogger.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\polarbear");
            // Velocity 4,0 has no vertical part. Every object set up here moves on X only, except
            // the three sunspots further down.
            m_frogger.velocity = new Microsoft.Xna.Framework.Vector2(4, 0);
            // Rotation starts at zero for both players, their burned copies and the three
            // choosers. The vehicle and iceberg objects leave it at whatever their type gives by
            // default.
            m_frogger.rotation = 0;
            // center is half the texture size, the middle of the image. A 64x48 texture gives
            // 32,24, and because it is a float vector a 65-wide texture gives 32.5.
            m_frogger.center = new Microsoft.Xna.Framework.Vector2(
                m_frogger.sprite.Width * 0.5f,
                m_frogger.sprite.Height * 0.5f);
            // Integer division halves and rounds down the collision size: a 65x48 texture gives
            // 32x24. The rectangle starts at 0,0 here, and only its width and height are fixed at
            // load.
            m_frogger.col = new Microsoft.Xna.Framework.Rectangle(
                0, 0,
                m_frogger.sprite.Width / 2,
                m_frogger.sprite.Height / 2);

            // create and attribute the polarbear deathsprite
            m_burned1 = new Man();
            // m_burned1 repeats m_frogger's start values as literals instead of reading them from
            // m_frogger. Moving the player's start spot therefore needs both blocks changed to
            // keep them matched.
            m_burned1.position = new Microsoft.Xna.Framework.Vector2(
                512,
                710);
            // center and col below read the burnbear texture, not m_frogger's, so they follow
            // burnbear's own size. They match the player's values only if both images are the same
            // size.
            m_burned1.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\random\\burnbear");
            m_burned1.velocity = new Microsoft.Xna.Framework.Vector2(4, 0);
            m_burned1.rotation = 0;
            m_burned1.center = new Microsoft.Xna.Framework.Vector2(
                m_burned1.sprite.Width * 0.5f,
                m_burned1.sprite.Height * 0.5f);
            // As for the player, the rectangle is half the burnbear texture in each direction,
            // rounded down.
            m_burned1.col = new Microsoft.Xna.Framework.Rectangle(
                0, 0,
                m_burned1.sprite.Width / 2,
                m_burned1.sprite.Height / 2);

            // create and attribute the sprite of polarbear being controlled by player two
            m_frog2 = new Man2();
            // m_frog2 is a Man2 rather than a Man, yet the same six fields are set on it. Both
            // types therefore expose position, sprite, velocity, rotation, center and col.
            m_frog2.position = new Microsoft.Xna.Framework.Vector2(
                346,
                710);
            // polarbear2 is a separate texture from the first player's polarbear, so this object's
            // center and col come from its own size.
            m_frog2.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\polarbear2");
            m_frog2.velocity = new Microsoft.Xna.Framework.Vector2(4, 0);
            m_frog2.rotation = 0;
            m_frog2.center = new Microsoft.Xna.Framework.Vector2(
                m_frog2.sprite.Width * 0.5f,
                m_frog2.sprite.Height * 0.5f);
            // Halved and rounded down like the first player's: a 63x63 texture gives 31x31.
            m_frog2.col = new Microsoft.Xna.Framework.Rectangle(
                0, 0,
                m_frog2.sprite.Width / 2,
                m_frog2.sprite.Height / 2);

            // create and attribute the sprite of polarbear death of player two
            m_burned2 = new Man2();
            // m_burned2 starts at 346,710 like m_frog2, again as repeated literals rather than a
            // read of m_frog2's position.
            m_burned2.position = new Microsoft.Xna.Framework.Vector2(
                346,
                710);
            // burnbear is also loaded for m_burned1. ContentManager returns the cached instance
            // for a repeated name, so both burned objects hold the same Texture2D.
            m_burned2.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\random\\burnbear");
            m_burned2.velocity = new Microsoft.Xna.Framework.Vector2(4, 0);
            m_burned2.rotation = 0;
            m_burned2.center = new Microsoft.Xna.Framework.Vector2(
                m_burned2.sprite.Width * 0.5f,
                m_burned2.sprite.Height * 0.5f);
            m_burned2.col = new Microsoft.Xna.Framework.Rectangle(
                0, 0,
                m_burned2.sprite.Width / 2,
                m_burned2.sprite.Height / 2);

            // create and attribute the logsprite for single player mode
            m_pick = new chooser();
            // m_pick is a chooser at 275,475 with velocity 4,0. It is the only chooser with a
            // nonzero velocity.
            m_pick.position = new Microsoft.Xna.Framework.Vector2(
                275,
                475);
            // ball is loaded again for m_pick3 below, so the two share one cached texture. ball2
            // for m_pick2 is a separate asset.
            m_pick.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\random\\ball");
            m_pick.velocity = new Microsoft.Xna.Framework.Vector2(4, 0);
            m_pick.rotation = 0;
            m_pick.center = new Microsoft.Xna.Framework.Vector2(
                m_pick.sprite.Width * 0.5f,
                m_pick.sprite.Height * 0.5f);
            // Unlike the players' halved rectangles, this one spans the whole texture: a 40x40
            // ball gives 40x40.
            m_pick.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_pick.sprite.Width,
                m_pick.sprite.Height);

            // create and attribute the logsprite in multiplayer
            m_pick2 = new chooser2();
            // m_pick2, a chooser2, and m_pick3, a chooserD, both start at 350,275 with zero
            // velocity, so they overlap exactly at load time.
            m_pick2.position = new Microsoft.Xna.Framework.Vector2(
                350,
                275);
            m_pick2.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\random\\ball2");
            m_pick2.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_pick2.rotation = 0;
            m_pick2.center = new Microsoft.Xna.Framework.Vector2(
                m_pick2.sprite.Width * 0.5f,
                m_pick2.sprite.Height * 0.5f);
            // Full texture size again, taken from ball2.
            m_pick2.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_pick2.sprite.Width,
                m_pick2.sprite.Height);

            // create and attribute the dead logsprites for player two
            m_pick3 = new chooserD();
            // m_pick3 repeats m_pick2's literal start point rather than reading it. Changing one
            // spot needs the other changed too if they are to stay together.
            m_pick3.position = new Microsoft.Xna.Framework.Vector2(
                350,
                275);
            m_pick3.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\random\\ball");
            m_pick3.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_pick3.rotation = 0;
            m_pick3.center = new Microsoft.Xna.Framework.Vector2(
                m_pick3.sprite.Width * 0.5f,
                m_pick3.sprite.Height * 0.5f);
            m_pick3.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_pick3.sprite.Width,
                m_pick3.sprite.Height);

            // create and attribute the car1 in single player column 4, player controlled
            m_trac = new DumbMan();
            // Vehicle rows sit at Y 636, 562, 488 and 414, each 74 above the last. m_trac and
            // m_trac1 share the 414 row at X 400 and 800, so they are 400 apart.
            m_trac.position = new Microsoft.Xna.Framework.Vector2(
                400,
                414);
            // esky2 is loaded for four intact objects: m_trac, m_trac1, m_car2 and m_car1. After
            // the first load each later one gets the cached texture.
            m_trac.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2");
            m_trac.velocity = new Microsoft.Xna.Framework.Vector2(5, 0);
            m_trac.center = new Microsoft.Xna.Framework.Vector2(
                m_trac.sprite.Width * 0.5f,
                m_trac.sprite.Height * 0.5f);
            // col trims 18 pixels from the width and keeps the full height, so a 100x50 texture
            // gives 82x50. The 414 and 636 rows keep the full height, while the 488 and 562 rows
            // also take 40 off it.
            m_trac.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_trac.sprite.Width - 18,
                m_trac.sprite.Height);

            // create and attribute the car1death-upper sprite in single player column 4, player controlled
            m_tracP = new DumbMan();
            // m_tracP copies m_trac's position as a value at this moment. Vector2 is a struct, so
            // later changes to m_trac.position do not carry over by themselves. It must follow
            // m_trac's setup because it reads m_trac's position and texture size.
            m_tracP.position = new Microsoft.Xna.Framework.Vector2(
                m_trac.position.X,
                m_trac.position.Y);
            m_tracP.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2P");
            // The pivot comes from m_trac's texture, not from esky2P loaded just above, so the
            // intact object and its copy hold equal center values. No velocity or col is set for
            // this copy.
            m_tracP.center = new Microsoft.Xna.Framework.Vector2(
                m_trac.sprite.Width * 0.5f,
                m_trac.sprite.Height * 0.5f);

            // create and attribute the car1death-lower sprite in single player column 4, player controlled
            m_tracY = new DumbMan();
            // m_tracY is the second copy of m_trac and uses esky2Y. It shares the start point and
            // the pivot values with m_tracP.
            m_tracY.position = new Microsoft.Xna.Framework.Vector2(
                m_trac.position.X,
                m_trac.position.Y);
            m_tracY.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2Y");
            m_tracY.center = new Microsoft.Xna.Framework.Vector2(
                m_trac.sprite.Width * 0.5f,
                m_trac.sprite.Height * 0.5f);

            // create and attribute the car1 in single player column 4, player controlled
            m_trac1 = new DumbMan();
            // m_trac1 uses the same texture, velocity and trims as m_trac, but it is built anew.
            // It therefore has its own position and velocity values, starting 400 further right at
            // 800.
            m_trac1.position = new Microsoft.Xna.Framework.Vector2(
                800,
                414);
            m_trac1.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2");
            // Velocity 5 matches m_trac, so the two keep their 400-pixel gap as long as both only
            // ever receive equal velocities.
            m_trac1.velocity = new Microsoft.Xna.Framework.Vector2(5, 0);
            m_trac1.center = new Microsoft.Xna.Framework.Vector2(
                m_trac1.sprite.Width * 0.5f,
                m_trac1.sprite.Height * 0.5f);
            m_trac1.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_trac1.sprite.Width - 18,
                m_trac1.sprite.Height);

            // create and attribute the car1death-upper sprite in single player column 4, player controlled
            m_trac1P = new DumbMan();
            // m_trac1P reads m_trac1, which is fully set just above. It and m_trac1Y both start at
            // 800,414.
            m_trac1P.position = new Microsoft.Xna.Framework.Vector2(
                m_trac1.position.X,
                m_trac1.position.Y);
            m_trac1P.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2P");
            // As with the first pair, the copy's center comes from the intact esky2 texture rather
            // than esky2P.
            m_trac1P.center = new Microsoft.Xna.Framework.Vector2(
                m_trac1.sprite.Width * 0.5f,
                m_trac1.sprite.Height * 0.5f);

            // create and attribute the car1death-lower sprite in single player column 4, player controlled
            m_trac1Y = new DumbMan();
            m_trac1Y.position = new Microsoft.Xna.Framework.Vector2(
                m_trac1.position.X,
                m_trac1.position.Y);
            m_trac1Y.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2Y");
            m_trac1Y.center = new Microsoft.Xna.Framework.Vector2(
                m_trac1.sprite.Width * 0.5f,
                m_trac1.sprite.Height * 0.5f);

            // create and attribute the intact truck in single player column 3
            m_truck = new DumbMan();
            // The 488 row holds three objects: m_truck1 at 500, m_truck at 800 and m_truck2 at
            // 1000. All three move at 4 on X, one less than the 5 used in the 414, 562 and 636
            // rows.
            m_truck.position = new Microsoft.Xna.Framework.Vector2(
                800,
                488);
            m_truck.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky");
            m_truck.velocity = new Microsoft.Xna.Framework.Vector2(4, 0);
            m_truck.center = new Microsoft.Xna.Framework.Vector2(
                m_truck.sprite.Width * 0.5f,
                m_truck.sprite.Height * 0.5f);
            // Both width and height are trimmed, so a 100x60 texture gives an 82x20 rectangle. A
            // texture 40 pixels tall or less gives a height of zero or below.
            m_truck.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_truck.sprite.Width - 18,
                m_truck.sprite.Height - 40);

            // create and attribute the death-upper sprite in single player column 3
            m_truckP = new DumbMan();
            // Each truck copy reads its own intact truck, so m_truckP and m_truckY start at
            // 800,488.
            m_truckP.position = new Microsoft.Xna.Framework.Vector2(
                m_truck.position.X,
                m_truck.position.Y);
            // eskyP is loaded for six copies across the 488 and 636 rows, and all six share the
            // one cached texture.
            m_truckP.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyP");
            m_truckP.center = new Microsoft.Xna.Framework.Vector2(
                m_truck.sprite.Width * 0.5f,
                m_truck.sprite.Height * 0.5f);

            // create and attribute the death-lower sprite in single player column 3
            m_truckY = new DumbMan();
            m_truckY.position = new Microsoft.Xna.Framework.Vector2(
                m_truck.position.X,
                m_truck.position.Y);
            // eskyY is likewise shared by the six lower copies.
            m_truckY.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyY");
            m_truckY.center = new Microsoft.Xna.Framework.Vector2(
                m_truck.sprite.Width * 0.5f,
                m_truck.sprite.Height * 0.5f);

            // create and attribute the intact truck in single player column 3
            m_truck1 = new DumbMan();
            // m_truck1 sits 300 left of m_truck at 500,488, with the same texture, speed and
            // trimmed rectangle.
            m_truck1.position = new Microsoft.Xna.Framework.Vector2(
                500,
                488);
            m_truck1.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky");
            m_truck1.velocity = new Microsoft.Xna.Framework.Vector2(4, 0);
            m_truck1.center = new Microsoft.Xna.Framework.Vector2(
                m_truck1.sprite.Width * 0.5f,
                m_truck1.sprite.Height * 0.5f);
            m_truck1.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_truck1.sprite.Width - 18,
                m_truck1.sprite.Height - 40);

            // create and attribute the death-upper sprite in single player column 3
            m_truck1P = new DumbMan();
            // Copies of m_truck1 start at 500,488, taken from m_truck1 after its position is set.
            m_truck1P.position = new Microsoft.Xna.Framework.Vector2(
                m_truck1.position.X,
                m_truck1.position.Y);
            m_truck1P.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyP");
            m_truck1P.center = new Microsoft.Xna.Framework.Vector2(
                m_truck1.sprite.Width * 0.5f,
                m_truck1.sprite.Height * 0.5f);

            // create and attribute the death-lower sprite in single player column 3
            m_truck1Y = new DumbMan();
            m_truck1Y.position = new Microsoft.Xna.Framework.Vector2(
                m_truck1.position.X,
                m_truck1.position.Y);
            m_truck1Y.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyY");
            m_truck1Y.center = new Microsoft.Xna.Framework.Vector2(
                m_truck1.sprite.Width * 0.5f,
                m_truck1.sprite.Height * 0.5f);

            // create intact truck two in single player column 3
            m_truck2 = new DumbMan();
            // m_truck2 sits at 1000,488, 200 right of m_truck. The 488 row's gaps are therefore
            // 300 and 200 rather than even.
            m_truck2.position = new Microsoft.Xna.Framework.Vector2(
                1000,
                488);
            m_truck2.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky");
            m_truck2.velocity = new Microsoft.Xna.Framework.Vector2(4, 0);
            m_truck2.center = new Microsoft.Xna.Framework.Vector2(
                m_truck2.sprite.Width * 0.5f,
                m_truck2.sprite.Height * 0.5f);
            // Same 18 and 40 pixel trims as the other two trucks in this row.
            m_truck2.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_truck2.sprite.Width - 18,
                m_truck2.sprite.Height - 40);

            // create and attribute the truck two death-upper sprite in single player column 3
            m_truck2P = new DumbMan();
            // m_truck2P and m_truck2Y read m_truck2, so they start at 1000,488.
            m_truck2P.position = new Microsoft.Xna.Framework.Vector2(
                m_truck2.position.X,
                m_truck2.position.Y);
            m_truck2P.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyP");
            m_truck2P.center = new Microsoft.Xna.Framework.Vector2(
                m_truck2.sprite.Width * 0.5f,
                m_truck2.sprite.Height * 0.5f);

            // create and attribute the truck two death-lower sprite in single player column 3
            m_truck2Y = new DumbMan();
            m_truck2Y.position = new Microsoft.Xna.Framework.Vector2(
                m_truck2.position.X,
                m_truck2.position.Y);
            m_truck2Y.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyY");
            m_truck2Y.center = new Microsoft.Xna.Framework.Vector2(
                m_truck2.sprite.Width * 0.5f,
                m_truck2.sprite.Height * 0.5f);

            // create intact car two in single player column 2
            m_car2 = new DumbMan();
            // The 562 row holds m_car1 at 500 and m_car2 at 1000, both using esky2 at speed 5.
            m_car2.position = new Microsoft.Xna.Framework.Vector2(
                1000,
                562);
            m_car2.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2");
            m_car2.velocity = new Microsoft.Xna.Framework.Vector2(5, 0);
            m_car2.center = new Microsoft.Xna.Framework.Vector2(
                m_car2.sprite.Width * 0.5f,
                m_car2.sprite.Height * 0.5f);
            // Like the 488 row, this rectangle also takes 40 off the height. The same esky2
            // texture in the 414 row keeps its full height, so equal textures give different hit
            // heights.
            m_car2.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_car2.sprite.Width - 18,
                m_car2.sprite.Height - 40);

            // create and attribute the calr2 death-upper sprite in single player column 2
            m_car2P = new DumbMan();
            // m_car2's copies start at 1000,562 and use esky2P and esky2Y, the same textures as
            // the 414 row's copies.
            m_car2P.position = new Microsoft.Xna.Framework.Vector2(
                m_car2.position.X,
                m_car2.position.Y);
            m_car2P.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2P");
            m_car2P.center = new Microsoft.Xna.Framework.Vector2(
                m_car2.sprite.Width * 0.5f,
                m_car2.sprite.Height * 0.5f);

            // create and attribute the car two death-lower sprite in single player column 2
            m_car2Y = new DumbMan();
            m_car2Y.position = new Microsoft.Xna.Framework.Vector2(
                m_car2.position.X,
                m_car2.position.Y);
            m_car2Y.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2Y");
            m_car2Y.center = new Microsoft.Xna.Framework.Vector2(
                m_car2.sprite.Width * 0.5f,
                m_car2.sprite.Height * 0.5f);

            // create and attribute the car 1 1 in single player column 2
            m_car1 = new DumbMan();
            // m_car1 is built after m_car2 even though it sits further left at 500,562. Creation
            // order here does not follow screen order.
            m_car1.position = new Microsoft.Xna.Framework.Vector2(
                500,
                562);
            m_car1.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2");
            m_car1.velocity = new Microsoft.Xna.Framework.Vector2(5, 0);
            m_car1.center = new Microsoft.Xna.Framework.Vector2(
                m_car1.sprite.Width * 0.5f,
                m_car1.sprite.Height * 0.5f);
            m_car1.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_car1.sprite.Width - 18,
                m_car1.sprite.Height - 40);

            // create and attribute the death uppersprite of the car 1 in single player column 2
            m_car1P = new DumbMan();
            // m_car1P and m_car1Y read m_car1's values, so each copy must stay after m_car1's own
            // setup.
            m_car1P.position = new Microsoft.Xna.Framework.Vector2(
                m_car1.position.X,
                m_car1.position.Y);
            m_car1P.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2P");
            m_car1P.center = new Microsoft.Xna.Framework.Vector2(
                m_car1.sprite.Width * 0.5f,
                m_car1.sprite.Height * 0.5f);

            // create and attribute the death lower sprite of the car 1 in single player column 2
            m_car1Y = new DumbMan();
            m_car1Y.position = new Microsoft.Xna.Framework.Vector2(
                m_car1.position.X,
                m_car1.position.Y);
            m_car1Y.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky2Y");
            m_car1Y.center = new Microsoft.Xna.Framework.Vector2(
                m_car1.sprite.Width * 0.5f,
                m_car1.sprite.Height * 0.5f);

            // create and attribute the intact redcar1 in single player column 1
            m_redcar = new DumbMan();
            // The 636 row has m_redcar at 400, m_redcar1 at 700 and m_redcar2 at 1000, evenly
            // spaced 300 apart, all at speed 5.
            m_redcar.position = new Microsoft.Xna.Framework.Vector2(
                400,
                636);
            // This row reuses the trucks' esky texture, but its col keeps the full height where
            // the trucks subtract 40.
            m_redcar.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky");
            m_redcar.velocity = new Microsoft.Xna.Framework.Vector2(5, 0);
            m_redcar.center = new Microsoft.Xna.Framework.Vector2(
                m_redcar.sprite.Width * 0.5f,
                m_redcar.sprite.Height * 0.5f);
            m_redcar.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_redcar.sprite.Width - 18,
                m_redcar.sprite.Height);

            // create and attribute the upper redcar1 death-upper sprite in single player 
            m_redcarP = new DumbMan();
            // m_redcarP and m_redcarY start at 400,636, taken from m_redcar, with pivots from
            // m_redcar's esky texture.
            m_redcarP.position = new Microsoft.Xna.Framework.Vector2(
                m_redcar.position.X,
                m_redcar.position.Y);
            m_redcarP.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyP");
            m_redcarP.center = new Microsoft.Xna.Framework.Vector2(
                m_redcar.sprite.Width * 0.5f,
                m_redcar.sprite.Height * 0.5f);

            // create and attribute the lower redcar1 death-lower sprite in single player
            m_redcarY = new DumbMan();
            m_redcarY.position = new Microsoft.Xna.Framework.Vector2(
                m_redcar.position.X,
                m_redcar.position.Y);
            m_redcarY.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyY");
            m_redcarY.center = new Microsoft.Xna.Framework.Vector2(
                m_redcar.sprite.Width * 0.5f,
                m_redcar.sprite.Height * 0.5f);

            // create and attribute the intact redcar2 in single player column 1
            m_redcar1 = new DumbMan();
            // m_redcar1 is the middle object of the 636 row, at 700.
            m_redcar1.position = new Microsoft.Xna.Framework.Vector2(
                700,
                636);
            m_redcar1.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky");
            m_redcar1.velocity = new Microsoft.Xna.Framework.Vector2(5, 0);
            m_redcar1.center = new Microsoft.Xna.Framework.Vector2(
                m_redcar1.sprite.Width * 0.5f,
                m_redcar1.sprite.Height * 0.5f);
            m_redcar1.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_redcar1.sprite.Width - 18,
                m_redcar1.sprite.Height);

            // create and attribute the upper redcar2 death-upper sprite in single player 
            m_redcar1P = new DumbMan();
            // Copies of m_redcar1 start at 700,636.
            m_redcar1P.position = new Microsoft.Xna.Framework.Vector2(
                m_redcar1.position.X,
                m_redcar1.position.Y);
            m_redcar1P.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyP");
            m_redcar1P.center = new Microsoft.Xna.Framework.Vector2(
                m_redcar1.sprite.Width * 0.5f,
                m_redcar1.sprite.Height * 0.5f);

            // create and attribute the lower redcar2 death-lower sprite in single player
            m_redcar1Y = new DumbMan();
            m_redcar1Y.position = new Microsoft.Xna.Framework.Vector2(
                m_redcar1.position.X,
                m_redcar1.position.Y);
            m_redcar1Y.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyY");
            m_redcar1Y.center = new Microsoft.Xna.Framework.Vector2(
                m_redcar1.sprite.Width * 0.5f,
                m_redcar1.sprite.Height * 0.5f);

            // create and attribute the intact redcar3 in single player column 1
            m_redcar2 = new DumbMan();
            // m_redcar2 at 1000 matches the right-hand X of the 488 and 562 rows.
            m_redcar2.position = new Microsoft.Xna.Framework.Vector2(
                1000,
                636);
            m_redcar2.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\esky");
            m_redcar2.velocity = new Microsoft.Xna.Framework.Vector2(5, 0);
            m_redcar2.center = new Microsoft.Xna.Framework.Vector2(
                m_redcar2.sprite.Width * 0.5f,
                m_redcar2.sprite.Height * 0.5f);
            m_redcar2.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_redcar2.sprite.Width - 18,
                m_redcar2.sprite.Height);

            // create and attribute the upper redcar3 death-upper sprite in single player 
            m_redcar2P = new DumbMan();
            // Copies of m_redcar2 start at 1000,636.
            m_redcar2P.position = new Microsoft.Xna.Framework.Vector2(
                m_redcar2.position.X,
                m_redcar2.position.Y);
            m_redcar2P.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyP");
            m_redcar2P.center = new Microsoft.Xna.Framework.Vector2(
                m_redcar2.sprite.Width * 0.5f,
                m_redcar2.sprite.Height * 0.5f);

            // create and attribute the lower redcar3 death-lower sprite in single player
            m_redcar2Y = new DumbMan();
            m_redcar2Y.position = new Microsoft.Xna.Framework.Vector2(
                m_redcar2.position.X,
                m_redcar2.position.Y);
            m_redcar2Y.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\eskyY");
            m_redcar2Y.center = new Microsoft.Xna.Framework.Vector2(
                m_redcar2.sprite.Width * 0.5f,
                m_redcar2.sprite.Height * 0.5f);

            // create and attribute the iceberglong sprite in single player column 6
            m_log = new DumbMan();
            // Rows above the vehicles continue the 74-pixel step: 266, 192 and 118. m_log sits in
            // the 266 row at X 800, moving at 4.
            m_log.position = new Microsoft.Xna.Framework.Vector2(
                800,
                266);
            m_log.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\iceberg");
            m_log.velocity = new Microsoft.Xna.Framework.Vector2(4, 0);
            // center sits a tenth of the way in from the left edge instead of at the middle. A
            // 250-wide texture gives 25 on X, with Y still at half the height.
            m_log.center = new Microsoft.Xna.Framework.Vector2(
                m_log.sprite.Width * 0.1f,
                m_log.sprite.Height * 0.5f);
            // 25 pixels come off the width and the full height stays, so a 250x60 texture gives
            // 225x60.
            m_log.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_log.sprite.Width - 25,
                m_log.sprite.Height);

            // create and attribute the iceberglong death-upper sprite in single player column 6
            m_logP = new DumbMan();
            // Iceberg and boat objects get only a P copy, never a Y copy, and m_longlog and
            // m_longlog1 get no copy at all.
            m_logP.position = new Microsoft.Xna.Framework.Vector2(
                m_log.position.X,
                m_log.position.Y);
            // The copy takes icebergP1, while m_log2's copy below takes icebergP2, even though
            // both intact objects load the same iceberg texture.
            m_logP.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\icebergP1");
            m_logP.center = new Microsoft.Xna.Framework.Vector2(
                m_log.sprite.Width * 0.1f,
                m_log.sprite.Height * 0.5f);

            // create and attributed the iceberglong1 in single player column 6
            m_longlog = new DumbMan();
            // m_longlog shares the 266 row with m_log, 400 to its left at X 400, and uses the
            // separate iceberg1 texture.
            m_longlog.position = new Microsoft.Xna.Framework.Vector2(
                400,
                266);
            m_longlog.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\iceberg1");
            m_longlog.velocity = new Microsoft.Xna.Framework.Vector2(4, 0);
            // The pivot is a twentieth of the width, so a 400-wide texture gives 20. This places
            // it closer to the left edge than the 0.1 used for m_log.
            m_longlog.center = new Microsoft.Xna.Framework.Vector2(
                m_longlog.sprite.Width * 0.05f,
                m_longlog.sprite.Height * 0.5f);
            // Only 15 pixels come off the width here, against 25 for m_log.
            m_longlog.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_longlog.sprite.Width - 15,
                m_longlog.sprite.Height);

            // create and attribute the boatlong in single player column 5
            m_log1 = new DumbMan();
            // m_log1 sits in the 192 row at X 800 with speed 5, using the boat texture.
            m_log1.position = new Microsoft.Xna.Framework.Vector2(
                800,
                192);
            m_log1.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\boat");
            m_log1.velocity = new Microsoft.Xna.Framework.Vector2(5, 0);
            // The boat uses the same 0.1 pivot and 25-pixel width trim as the icebergs of the same
            // kind.
            m_log1.center = new Microsoft.Xna.Framework.Vector2(
                m_log1.sprite.Width * 0.1f,
                m_log1.sprite.Height * 0.5f);
            m_log1.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_log1.sprite.Width - 25,
                m_log1.sprite.Height);

            // create and attribute the boatlong death-upper sprite in single player column 5
            m_log1P = new DumbMan();
            m_log1P.position = new Microsoft.Xna.Framework.Vector2(
                m_log1.position.X,
                m_log1.position.Y);
            // The boat's copy loads boat1, keeping m_log1's position and the pivot computed from
            // m_log1's texture.
            m_log1P.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\boat1");
            m_log1P.center = new Microsoft.Xna.Framework.Vector2(
                m_log1.sprite.Width * 0.1f,
                m_log1.sprite.Height * 0.5f);

            // create and attribute the iceberglong in bottom mid single player column 5
            m_log2 = new DumbMan();
            // m_log2 uses the same iceberg texture as m_log but sits in the 192 row at X 200 with
            // speed 5 rather than 4.
            m_log2.position = new Microsoft.Xna.Framework.Vector2(
                200,
                192);
            m_log2.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\iceberg");
            m_log2.velocity = new Microsoft.Xna.Framework.Vector2(5, 0);
            m_log2.center = new Microsoft.Xna.Framework.Vector2(
                m_log2.sprite.Width * 0.1f,
                m_log2.sprite.Height * 0.5f);
            m_log2.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_log2.sprite.Width - 25,
                m_log2.sprite.Height);

            // create and attribute the bottom mid iceberglong death-upper sprite in single player column 5
            m_log2P = new DumbMan();
            // m_log2P reads m_log2, so it starts at 200,192.
            m_log2P.position = new Microsoft.Xna.Framework.Vector2(
                m_log2.position.X,
                m_log2.position.Y);
            m_log2P.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\icebergP2");
            m_log2P.center = new Microsoft.Xna.Framework.Vector2(
                m_log2.sprite.Width * 0.1f,
                m_log2.sprite.Height * 0.5f);

            // create and attribute the boatlong1 in single player column 4
            m_longlog1 = new DumbMan();
            // m_longlog1 sits alone in the 118 row at X 300. Its speed of 6 is the largest X
            // velocity set in this method.
            m_longlog1.position = new Microsoft.Xna.Framework.Vector2(
                300,
                118);
            m_longlog1.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\otherbigberg");
            m_longlog1.velocity = new Microsoft.Xna.Framework.Vector2(6, 0);
            // It takes the same 0.05 pivot and 15-pixel width trim as m_longlog.
            m_longlog1.center = new Microsoft.Xna.Framework.Vector2(
                m_longlog1.sprite.Width * 0.05f,
                m_longlog1.sprite.Height * 0.5f);
            m_longlog1.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_longlog1.sprite.Width - 15,
                m_longlog1.sprite.Height);

            // create and attribute the lower water sprite
            m_water = new DumbMan();
            // m_water starts at 0,125 and does not move. Its pivot X is Width * 0, so it is always
            // 0, and its Y is 15 percent of the height.
            m_water.position = new Microsoft.Xna.Framework.Vector2(
                0,
                125);
            m_water.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\textures\\water");
            m_water.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_water.center = new Microsoft.Xna.Framework.Vector2(
                m_water.sprite.Width * 0f,
                m_water.sprite.Height * 0.15f);
            // This is the only rectangle in this method with literal dimensions, 1024 by 183, so a
            // new water texture of another size does not change it.
            m_water.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                1024,
                183);


            // create and attribute the life sprite
            m_life = new DumbMan();
            // Both life objects start at 1000,1000 with zero velocity and the same femadrop
            // texture.
            m_life.position = new Microsoft.Xna.Framework.Vector2(
                1000,
                1000);
            m_life.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\femadrop");
            m_life.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_life.center = new Microsoft.Xna.Framework.Vector2(
                m_life.sprite.Width * 0.3f,
                m_life.sprite.Height * 0.5f);
            // col is 12 pixels wider than the texture: a 30-wide texture gives 42. Its pivot is at
            // 0.3 of the width.
            m_life.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_life.sprite.Width + 12,
                m_life.sprite.Height);

            // create and attribute the second life sprite
            m_life1 = new DumbMan();
            // m_life1 is a second object built with values identical to m_life, so they overlap at
            // load.
            m_life1.position = new Microsoft.Xna.Framework.Vector2(
                1000,
                1000);
            m_life1.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\femadrop");
            m_life1.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_life1.center = new Microsoft.Xna.Framework.Vector2(
                m_life1.sprite.Width * 0.3f,
                m_life1.sprite.Height * 0.5f);
            m_life1.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_life1.sprite.Width + 12,
                m_life1.sprite.Height);

            // create and attribute the time-life sprite
            m_redbar = new DumbMan();
            // m_redbar sits at 512,15 and does not move.
            m_redbar.position = new Microsoft.Xna.Framework.Vector2(
                512,
                15);
            m_redbar.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\timer");
            m_redbar.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_redbar.center = new Microsoft.Xna.Framework.Vector2(
                m_redbar.sprite.Width * 0.5f,
                m_redbar.sprite.Height * 0.5f);
            m_redbar.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_redbar.sprite.Width,
                m_redbar.sprite.Height);

            // create and attribute the updated time life sprite
            m_redbarG = new DumbMan();
            // m_redbarG, m_redbarY and m_redbarP take m_redbar's position, so all four bars start
            // at 512,15. Unlike the vehicle copies, each computes its center and col from its own
            // texture.
            m_redbarG.position = new Microsoft.Xna.Framework.Vector2(
                m_redbar.position.X, m_redbar.position.Y);
            m_redbarG.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\timergreen");
            m_redbarG.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_redbarG.center = new Microsoft.Xna.Framework.Vector2(
                m_redbarG.sprite.Width * 0.5f,
                m_redbarG.sprite.Height * 0.5f);
            m_redbarG.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_redbarG.sprite.Width,
                m_redbarG.sprite.Height);

            // create and attribute the critical upperlife-time sprite
            m_redbarY = new DumbMan();
            m_redbarY.position = new Microsoft.Xna.Framework.Vector2(
                m_redbar.position.X, m_redbar.position.Y);
            // timeryellow gives this bar its own size, so its rectangle can differ from the others
            // if the images differ.
            m_redbarY.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\timeryellow");
            m_redbarY.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_redbarY.center = new Microsoft.Xna.Framework.Vector2(
                m_redbarY.sprite.Width * 0.5f,
                m_redbarY.sprite.Height * 0.5f);
            m_redbarY.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_redbarY.sprite.Width,
                m_redbarY.sprite.Height);

            // create and attribute the death upper life sprite
            m_redbarP = new DumbMan();
            m_redbarP.position = new Microsoft.Xna.Framework.Vector2(
                m_redbar.position.X, m_redbar.position.Y);
            // timerpink is the fourth bar texture, with the same full-size rectangle rule as the
            // other three.
            m_redbarP.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\timerpink");
            m_redbarP.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_redbarP.center = new Microsoft.Xna.Framework.Vector2(
                m_redbarP.sprite.Width * 0.5f,
                m_redbarP.sprite.Height * 0.5f);
            m_redbarP.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_redbarP.sprite.Width,
                m_redbarP.sprite.Height);

            // create and attribute the turtle sprite
            m_turtle = new DumbMan();
            // m_turtle starts at m_frogger's position, 512,710. It reads m_frogger, so it must
            // follow the player's setup.
            m_turtle.position = new Microsoft.Xna.Framework.Vector2(
                m_frogger.position.X,
                m_frogger.position.Y);
            m_turtle.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\random\\turtle");
            m_turtle.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_turtle.center = new Microsoft.Xna.Framework.Vector2(
                m_turtle.sprite.Width * 0.5f,
                m_turtle.sprite.Height * 0.5f);
            m_turtle.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_turtle.sprite.Width,
                m_turtle.sprite.Height);

            // create turtle sprite for player two
            m_turtle2 = new DumbMan();
            // m_turtle2 also copies m_frogger's position rather than m_frog2's, and it shares the
            // cached turtle texture with m_turtle.
            m_turtle2.position = new Microsoft.Xna.Framework.Vector2(
                m_frogger.position.X,
                m_frogger.position.Y);
            m_turtle2.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\random\\turtle");
            m_turtle2.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_turtle2.center = new Microsoft.Xna.Framework.Vector2(
                m_turtle2.sprite.Width * 0.5f,
                m_turtle2.sprite.Height * 0.5f);
            m_turtle2.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_turtle2.sprite.Width,
                m_turtle2.sprite.Height);

            // create splash 
            m_splash = new DumbMan();
            // m_splash starts at m_frogger's position with zero velocity, with its pivot and
            // rectangle taken from the whole splash texture.
            m_splash.position = new Microsoft.Xna.Framework.Vector2(
                m_frogger.position.X,
                m_frogger.position.Y);
            m_splash.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\random\\splash");
            m_splash.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_splash.center = new Microsoft.Xna.Framework.Vector2(
                m_splash.sprite.Width * 0.5f,
                m_splash.sprite.Height * 0.5f);
            m_splash.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_splash.sprite.Width,
                m_splash.sprite.Height);

            // create splash for player two
            m_splash2 = new DumbMan();
            // m_splash2 is built with the same values and the same cached splash texture as
            // m_splash.
            m_splash2.position = new Microsoft.Xna.Framework.Vector2(
                m_frogger.position.X,
                m_frogger.position.Y);
            m_splash2.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\random\\splash");
            m_splash2.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);
            m_splash2.center = new Microsoft.Xna.Framework.Vector2(
                m_splash2.sprite.Width * 0.5f,
                m_splash2.sprite.Height * 0.5f);
            m_splash2.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_splash2.sprite.Width,
                m_splash2.sprite.Height);

            // set up orange sunspots
            m_sunspot = new DumbMan();
            // m_sunspot starts at 400,400 with velocity 2,3, one of only three objects here with a
            // vertical speed.
            m_sunspot.position = new Microsoft.Xna.Framework.Vector2(
                400,
                400);
            m_sunspot.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\sunspot");
            m_sunspot.velocity = new Microsoft.Xna.Framework.Vector2(2, 3);
            // The pivot is 0.3 of each side, so a 50x50 texture gives 15,15. col removes 10 from
            // each side, giving 40x40.
            m_sunspot.center = new Microsoft.Xna.Framework.Vector2(
                m_sunspot.sprite.Width * 0.3f,
                m_sunspot.sprite.Height * 0.3f);
            m_sunspot.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_sunspot.sprite.Width - 10,
                m_sunspot.sprite.Height - 10);

            // m_sunspot1 starts at 400,200 with the components swapped to 3,2, so it moves further
            // on X than on Y per unit of velocity.
            m_sunspot1 = new DumbMan();
            m_sunspot1.position = new Microsoft.Xna.Framework.Vector2(
                400,
                200);
            m_sunspot1.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\sunspot");
            m_sunspot1.velocity = new Microsoft.Xna.Framework.Vector2(3, 2);
            m_sunspot1.center = new Microsoft.Xna.Framework.Vector2(
                m_sunspot1.sprite.Width * 0.3f,
                m_sunspot1.sprite.Height * 0.3f);
            m_sunspot1.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_sunspot1.sprite.Width - 10,
                m_sunspot1.sprite.Height - 10);

            // setup deathsprites of two orange sunspots
            m_sunspotP = new DumbMan();
            // m_sunspotP reads m_sunspot's position and texture size, so both the pivot and the
            // start point come from the intact sunspot rather than the sunspot1 texture.
            m_sunspotP.position = new Microsoft.Xna.Framework.Vector2(
                m_sunspot.position.X,
                m_sunspot.position.Y);
            m_sunspotP.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\sunspot1");
            m_sunspotP.center = new Microsoft.Xna.Framework.Vector2(
                m_sunspot.sprite.Width * 0.3f,
                m_sunspot.sprite.Height * 0.3f);

            // m_sunspot1P takes its center from m_sunspot1's texture. That is the same cached
            // sunspot asset as m_sunspot's, so the values are equal.
            m_sunspot1P = new DumbMan();
            m_sunspot1P.position = new Microsoft.Xna.Framework.Vector2(
                m_sunspot.position.X,
                m_sunspot.position.Y);
            m_sunspot1P.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\sunspot1");
            m_sunspot1P.center = new Microsoft.Xna.Framework.Vector2(
                m_sunspot1.sprite.Width * 0.3f,
                m_sunspot1.sprite.Height * 0.3f);

            // create and attribute the blue solar pool
            m_sunspotD = new DumbMan();
            // m_sunspotD starts at 400,400, the same point as m_sunspot, but moves at 4,1.
            m_sunspotD.position = new Microsoft.Xna.Framework.Vector2(
                400,
                400);
            m_sunspotD.sprite = Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                "sprites\\moving\\sunspot");
            m_sunspotD.velocity = new Microsoft.Xna.Framework.Vector2(4, 1);
            m_sunspotD.center = new Microsoft.Xna.Framework.Vector2(
                m_sunspotD.sprite.Width * 0.3f,
                m_sunspotD.sprite.Height * 0.3f);
            m_sunspotD.col = new Microsoft.Xna.Framework.Rectangle(
                0,
                0,
                m_sunspotD.sprite.Width - 10,
                m_sunspotD.sprite.Height - 10);

            // create road
            m_road = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\poacherland"));
            // GameObject takes its texture in the constructor and exposes pos rather than
            // position. No center or col is set here. Y is Viewport.Height minus 132, read once
            // now, so a later height change does not move it; for a height of 768 this gives 636.
            m_road.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 132);
            m_road.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create death road
            m_roadP = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\poacherland1"));
            // m_roadP uses the same position as m_road with the poacherland1 texture, so the two
            // line up exactly.
            m_roadP.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 132);
            m_roadP.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create road1
            m_road1 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\poacherland"));
            // Road rows step by 74: Height minus 132, 206, 280 and 354. That is the same spacing
            // as the vehicle rows.
            m_road1.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 206);
            m_road1.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create death road1
            m_road1P = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\poacherland1"));
            m_road1P.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 206);
            m_road1P.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create road2
            m_road2 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\poacherland"));
            // m_road2 and m_road2P sit at Height minus 280.
            m_road2.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 280);
            m_road2.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create death road2
            m_road2P = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\poacherland1"));
            m_road2P.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 280);
            m_road2P.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create road3
            m_road3 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\poacherland"));
            // m_road3 and m_road3P sit at Height minus 354, the top of the four road rows.
            m_road3.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 354);
            m_road3.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create death road3
            m_road3P = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\poacherland1"));
            m_road3P.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 354);
            m_road3P.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create grass
            m_grass = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\safelandO"));
            // m_grass sits at Height minus 50 with safelandO, the texture m_grass2 also loads.
            m_grass.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 50);
            m_grass.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create grass1
            m_grass1 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\safeland"));
            // Height minus 428 is one further 74-pixel step above the top road row at minus 354.
            m_grass1.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 428);
            m_grass1.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create grass1d
            m_grass1P = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\safeland1"));
            m_grass1P.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 428);
            m_grass1P.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create grass2
            m_grass2 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\textures\\safelandO"));
            // m_grass2 sits at Height minus 720, reusing the cached safelandO texture.
            m_grass2.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 720);
            m_grass2.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create black title
            m_black = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\black"));
            // All full-screen pictures from here on use X 512 and Height minus 384. That is the
            // vertical middle only when the height is 768; other heights shift them by the
            // difference.
            m_black.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_black.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create adjustment title
            m_adjust = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\adjustment"));
            m_adjust.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_adjust.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create title
            m_title = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\polarescape"));
            // The title, instructions and level pictures each load their own asset but share this
            // one position.
            m_title.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_title.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create instructions
            m_struct = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\instruction"));
            m_struct.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_struct.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create level two title
            m_series2 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\Series2"));
            // The series pictures run Series2, series3, series4 and series5. The first has a
            // capital S; content names are written as they appear in each call.
            m_series2.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_series2.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create level three title
            m_series3 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\series3"));
            m_series3.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_series3.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create level four title
            m_series4 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\series4"));
            m_series4.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_series4.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create level five title
            m_series5 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\series5"));
            m_series5.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_series5.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create victory screen
            m_map = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\map"));
            // The map pictures load map, map1 to map4 and then map51 for m_map5, so the last field
            // number and asset number differ.
            m_map.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_map.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create victory screen1
            m_map1 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\map1"));
            m_map1.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_map1.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create victory screen 2
            m_map2 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\map2"));
            m_map2.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_map2.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create victory screen 3
            m_map3 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\map3"));
            m_map3.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_map3.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create victory screen 4
            m_map4 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\map4"));
            m_map4.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_map4.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create victory screen space screen
            m_map5 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\map51"));
            m_map5.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_map5.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create victory screen
            m_blanknoggin = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\victoryblank"));
            // m_blanknoggin and m_noggin share the centred position used by the other screens.
            m_blanknoggin.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_blanknoggin.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create victory screen1
            m_noggin = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\noggin"));
            m_noggin.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_noggin.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create victory bear1
            m_bearnoggin = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\moving\\victorybear"));
            // m_bearnoggin sits at X 0 and m_bearnoggin1 at X -10, left of the centred screens, at
            // Height minus 400 and minus 360.
            m_bearnoggin.pos = new Microsoft.Xna.Framework.Vector2(0, graphics.GraphicsDevice.Viewport.Height - 400);
            m_bearnoggin.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create victory bear2
            m_bearnoggin1 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\moving\\victorybear1"));
            m_bearnoggin1.pos = new Microsoft.Xna.Framework.Vector2(-10, graphics.GraphicsDevice.Viewport.Height - 360);
            m_bearnoggin1.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create instructions1
            m_howto1 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\howto1full"));
            // The four howto pictures load the howto1full to howto4full assets in order, all at
            // the centred position.
            m_howto1.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_howto1.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create instructions2
            m_howto2 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\howto2full"));
            m_howto2.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_howto2.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create instructions3
            m_howto3 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\howto3full"));
            m_howto3.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_howto3.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create instructions4
            m_howto4 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\howto4full"));
            m_howto4.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_howto4.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create credit1
            m_thankyou = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\thankyoubear"));
            // m_thankyou and m_credit also use the centred position.
            m_thankyou.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_thankyou.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create credit2
            m_credit = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\credit"));
            m_credit.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_credit.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create death screen
            m_deathscreen = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                    "sprites\\titles\\death"));
            // m_deathscreen loads the death asset at the same centred spot as the other
            // full-screen pictures.
            m_deathscreen.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 384);
            m_deathscreen.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create 1 highlight
            m_light = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\random\\highlight"));
            // m_light sits at X 650 and Height minus 65; m_A sits at X 900 and Height minus 62.
            m_light.pos = new Microsoft.Xna.Framework.Vector2(650, graphics.GraphicsDevice.Viewport.Height - 65);
            m_light.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create A button sprite
            m_A = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\random\\A"));
            m_A.pos = new Microsoft.Xna.Framework.Vector2(900, graphics.GraphicsDevice.Viewport.Height - 62);
            m_A.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create cloud one sprite
            m_cloud1 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\random\\clouddeath"));
            // The two clouddeath pictures sit at X 1022 and X 2, that is 512 plus and minus 510,
            // symmetric about the screens' centre line.
            m_cloud1.pos = new Microsoft.Xna.Framework.Vector2(1022, graphics.GraphicsDevice.Viewport.Height - 384);
            m_cloud1.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create cloud two sprite
            m_cloud2 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\random\\clouddeath2"));
            m_cloud2.pos = new Microsoft.Xna.Framework.Vector2(2, graphics.GraphicsDevice.Viewport.Height - 384);
            m_cloud2.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create border sprite top
            m_T = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\random\\topBottom"));
            // m_T and m_B both load topBottom at X 512, with Y at Height minus 967 and Height plus
            // 199. Their midpoint is Height minus 384, the same Y as the centred screens.
            m_T.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 967);
            m_T.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create border sprite right
            m_R = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\random\\leftRight"));
            // m_R and m_L both load leftRight at X 1273 and X -249, which is 512 plus and minus
            // 761. Both use the centred Y.
            m_R.pos = new Microsoft.Xna.Framework.Vector2(1273, graphics.GraphicsDevice.Viewport.Height - 384);
            m_R.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create border sprite left
            m_L = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\random\\leftRight"));
            m_L.pos = new Microsoft.Xna.Framework.Vector2(-249, graphics.GraphicsDevice.Viewport.Height - 384);
            m_L.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create border sprite bottom
            m_B = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\random\\topBottom"));
            m_B.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height + 199);
            m_B.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // create score sprite for each level
            m_level1 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level1"));
            // Eighteen level pictures follow, level1 to level18, each a separate asset. All of
            // them use X 512, Height minus 200 and zero velocity, so they differ only in texture.
            m_level1.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level1.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level2 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level2"));
            m_level2.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level2.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // m_level3 to m_level18 repeat the same block with only the field and asset number
            // changed.
            m_level3 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level3"));
            m_level3.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level3.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level4 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level4"));
            m_level4.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level4.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level5 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level5"));
            m_level5.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level5.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level6 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level6"));
            m_level6.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level6.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level7 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level7"));
            m_level7.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level7.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level8 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level8"));
            m_level8.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level8.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level9 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level9"));
            m_level9.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level9.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level10 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level10"));
            // m_level10 loads "level10", an asset name distinct from "level1" followed by a
            // character.
            m_level10.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level10.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level11 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level11"));
            m_level11.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level11.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level12 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level12"));
            m_level12.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level12.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level13 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level13"));
            m_level13.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level13.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level14 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level14"));
            m_level14.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level14.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level15 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level15"));
            m_level15.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level15.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level16 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level16"));
            m_level16.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level16.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level17 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level17"));
            m_level17.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level17.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            m_level18 = new GameObject(
                Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(
                   "sprites\\titles\\level18"));
            // m_level18 is the last level picture loaded.
            m_level18.pos = new Microsoft.Xna.Framework.Vector2(512, graphics.GraphicsDevice.Viewport.Height - 200);
            m_level18.velocity = new Microsoft.Xna.Framework.Vector2(0, 0);

            // set up font content
            font = Content.Load<Microsoft.Xna.Framework.Graphics.SpriteFont>(
                "fonts\\GameFont");

            // wont, tont, cont and yont load SpriteFont1 to SpriteFont4 after font loads GameFont.
            // The fonts are the last fields filled, so a load failure anywhere earlier leaves them
            // unset.
            wont = Content.Load<Microsoft.Xna.Framework.Graphics.SpriteFont>(
                "fonts\\SpriteFont1");

            tont = Content.Load<Microsoft.Xna.Framework.Graphics.SpriteFont>(
                "fonts\\SpriteFont2");

            cont = Content.Load<Microsoft.Xna.Framework.Graphics.SpriteFont>(
                "fonts\\SpriteFont3");

            yont = Content.Load<Microsoft.Xna.Framework.Graphics.SpriteFont>(
                "fonts\\SpriteFont4");
        }
    }
}
