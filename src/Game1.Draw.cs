/*
 * Renders one frame of the game from a set of integer mode flags. It resets the viewport, opens a
 * single alpha-blended sprite batch and draws either the pause menu or the play scene. The play
 * scene is layered back to front: water, roads and grass, then traffic and logs, HUD text,
 * players, overlays, menus, result screens and finally any playing video. The draw only reads
 * state that other code sets, apart from two side effects: it increments leveltimer and overwrites
 * the shared scoreDrawPoint field with each text position it uses.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.IO.IsolatedStorage;
#endregion

namespace PolarEscape
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // The viewport is reset every frame so both branches draw to the full default area,
            // and the video rectangle further down takes its size from it.
            GraphicsDevice.Viewport = defaultViewport;
            // With Deferred sorting, sprites appear in call order, so each later Draw call in this
            // method paints over earlier ones; reordering calls changes what sits on top.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

            // Pause branch, which replaces the play scene entirely. The play branch below has its
            // own background clear, and only one of these two blocks runs in a frame.
            if (paused == 1)
            {

                GraphicsDevice.Clear(Color.CornflowerBlue);

                // m_pick2 is drawn before the labels, so the menu text sits above it.
                m_pick2.Draw(gameTime, spriteBatch);

                // The inner assignments set scoreDrawPoint.X and .Y first, then the new Vector2
                // built from them is stored back, so the field ends up holding this position.
                // Every DrawString in this method uses the same pattern, so after the frame
                // scoreDrawPoint holds the last text position drawn.
                spriteBatch.DrawString(font, "Resume",
                    scoreDrawPoint = new Vector2(scoreDrawPoint.X = 475f, scoreDrawPoint.Y = 250), Color.Black);

                // Menu rows are spaced 100 pixels apart at the same X: 250, 350 and 450.
                spriteBatch.DrawString(font, "Main Menu",
                    scoreDrawPoint = new Vector2(scoreDrawPoint.X = 475f, scoreDrawPoint.Y = 350), Color.Black);

                spriteBatch.DrawString(font, "Exit Game",
                    scoreDrawPoint = new Vector2(scoreDrawPoint.X = 475f, scoreDrawPoint.Y = 450), Color.Black);

                // The prompt only shows in two-player mode while player2 is still 0.
                if (player2 == 0 && playersTwo == 1)


                    spriteBatch.DrawString(cont, "Player two press A",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 360f, scoreDrawPoint.Y = 550), Color.Pink);

            }



            // Play scene. Black is the backdrop before the water and ground layers are painted.
            if (paused == 0)
            {



                GraphicsDevice.Clear(Color.Black);

                // The water goes down first so that roads, grass and everything moving are painted
                // over it.
                m_water.Draw(gameTime, spriteBatch);

                m_road.Draw(spriteBatch);

                m_road1.Draw(spriteBatch);

                m_road2.Draw(spriteBatch);

                m_road3.Draw(spriteBatch);

                m_grass.Draw(spriteBatch);

                m_grass1.Draw(spriteBatch);

                m_grass2.Draw(spriteBatch);

                // The extra road and grass strips need chooser above 3; with chooser at 3 only the
                // extra logs below are added.
                if (chooser > 3)
                {
                    m_roadP.Draw(spriteBatch);

                    m_road1P.Draw(spriteBatch);

                    m_road2P.Draw(spriteBatch);

                    m_road3P.Draw(spriteBatch);

                    m_grass1P.Draw(spriteBatch);
                }


                // Traffic and logs are drawn after the ground so they appear on top of it.
                m_redcar.Draw(gameTime, spriteBatch);

                m_redcar2.Draw(gameTime, spriteBatch);

                m_redcar1.Draw(gameTime, spriteBatch);

                m_car1.Draw(gameTime, spriteBatch);

                m_car2.Draw(gameTime, spriteBatch);

                m_truck.Draw(gameTime, spriteBatch);

                m_truck1.Draw(gameTime, spriteBatch);

                m_truck2.Draw(gameTime, spriteBatch);

                m_trac.Draw(gameTime, spriteBatch);

                m_trac1.Draw(gameTime, spriteBatch);

                m_log.Draw(gameTime, spriteBatch);

                m_log1.Draw(gameTime, spriteBatch);

                m_log2.Draw(gameTime, spriteBatch);

                // chooser 3 and above adds a second set of logs. At chooser 3 the P vehicles also
                // show, and at 4 the Y vehicles replace them.
                if (chooser >= 3)
                {
                    m_logP.Draw(gameTime, spriteBatch);

                    m_log1P.Draw(gameTime, spriteBatch);

                    m_log2P.Draw(gameTime, spriteBatch);
                }


                m_longlog.Draw(gameTime, spriteBatch);

                m_longlog1.Draw(gameTime, spriteBatch);



                // P vehicles show only for chooser 2 or 3. For example, chooser 2 draws these and
                // no extra logs, and chooser 4 skips them in favour of the Y set below.
                if (chooser >= 2 && chooser < 4)
                {
                    m_redcarP.Draw(gameTime, spriteBatch);

                    m_redcar2P.Draw(gameTime, spriteBatch);

                    m_redcar1P.Draw(gameTime, spriteBatch);

                    m_car1P.Draw(gameTime, spriteBatch);

                    m_car2P.Draw(gameTime, spriteBatch);

                    m_truckP.Draw(gameTime, spriteBatch);

                    m_truck1P.Draw(gameTime, spriteBatch);

                    m_truck2P.Draw(gameTime, spriteBatch);

                    m_tracP.Draw(gameTime, spriteBatch);

                    m_trac1P.Draw(gameTime, spriteBatch);
                }

                // Y vehicles use the same threshold as the extra roads above, so for chooser 4 and
                // up both appear together.
                if (chooser >= 4)
                {
                    m_redcarY.Draw(gameTime, spriteBatch);

                    m_redcar2Y.Draw(gameTime, spriteBatch);

                    m_redcar1Y.Draw(gameTime, spriteBatch);

                    m_car1Y.Draw(gameTime, spriteBatch);

                    m_car2Y.Draw(gameTime, spriteBatch);

                    m_truckY.Draw(gameTime, spriteBatch);

                    m_truck1Y.Draw(gameTime, spriteBatch);

                    m_truck2Y.Draw(gameTime, spriteBatch);

                    m_tracY.Draw(gameTime, spriteBatch);

                    m_trac1Y.Draw(gameTime, spriteBatch);
                }

                // writing picks the HUD layout. 0 shows bears across and sacrificed, 2 adds the
                // food counter, and 1 shows food and sacrificed but no bears count.
                if (writing == 0 || writing == 2)
                {
                    spriteBatch.DrawString(cont, "Bears Across: " + score.ToString(),
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 75f, scoreDrawPoint.Y = 685), Color.Black);

                    // The "/bears" total is a separate string at a fixed X=412, so a long score
                    // value can run into it.
                    spriteBatch.DrawString(cont, "/" + bears.ToString(),
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 412f, scoreDrawPoint.Y = 685), Color.Purple);

                    spriteBatch.DrawString(cont, "Sacrificed: " + total.ToString(),
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 650f, scoreDrawPoint.Y = 30), Color.Maroon);
                }


                // In layout 2 the food counter shares the bottom row (Y=685) with the bears count,
                // at X=500 and X=860.
                if (writing == 2)
                {

                    spriteBatch.DrawString(cont, "Food Collected: " + fish.ToString(),
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 500f, scoreDrawPoint.Y = 685), Color.Chocolate);

                    spriteBatch.DrawString(cont, "/" + need.ToString(),
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 860f, scoreDrawPoint.Y = 685), Color.Purple);

                }





                // Layout 1 puts the food counter at X=480/850 and draws sacrificed 5 pixels higher
                // than the other layouts.
                if (writing == 1)
                {

                    spriteBatch.DrawString(cont, "Food Collected: " + fish.ToString(),
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 480f, scoreDrawPoint.Y = 685), Color.Chocolate);

                    spriteBatch.DrawString(cont, "/" + need.ToString(),
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 850f, scoreDrawPoint.Y = 685), Color.Purple);

                    spriteBatch.DrawString(cont, "Sacrificed: " + total.ToString(),
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 650f, scoreDrawPoint.Y = 25), Color.Maroon);
                }

                // m_light is drawn above the HUD and below the players.
                if (highlight == 1)
                {
                    m_light.Draw(spriteBatch);
                }



                // leveltimer counts Draw calls, not elapsed time. Starting from 0, the zone banner
                // shows for calls 1 through 125, about two seconds at 60 draws per second, and
                // stays hidden after that until leveltimer is set back.
                if (level >= 1)
                {
                    leveltimer++;

                    if (leveltimer >= 1 && leveltimer <= 125)

                        spriteBatch.DrawString(wont, "Zone: " + level.ToString(),
                            scoreDrawPoint = new Vector2(scoreDrawPoint.X = 250f, scoreDrawPoint.Y = 275), Color.Purple);

                }

                // If level and level2 are both at least 1, leveltimer is bumped twice per frame,
                // so the banner lasts about half as long and both texts overlap at the same spot.
                if (level2 >= 1)
                {
                    leveltimer++;

                    if (leveltimer >= 1 && leveltimer <= 125)

                        spriteBatch.DrawString(wont, "Zone: " + level2.ToString(),
                            scoreDrawPoint = new Vector2(scoreDrawPoint.X = 250f, scoreDrawPoint.Y = 275), Color.Purple);

                }



                // m_life and m_life1 are drawn every play frame with no flag check.
                m_life.Draw(gameTime, spriteBatch);

                m_life1.Draw(gameTime, spriteBatch);

                // Player two is drawn only in two-player mode, and is hidden while whatKill2 is 2
                // so its splash shows instead.
                if (playersTwo == 1)
                {

                        if (whatKill2 != 2)
                            m_frog2.Draw(gameTime, spriteBatch);

                }

                // whatKill 2 hides player one so m_splash below stands in for it; whatKill 1 keeps
                // the player visible under m_turtle.
                if (whatKill != 2)
                    m_frogger.Draw(gameTime, spriteBatch);

                // Death effects draw after the players, so they cover them.
                if (death == 1)
                {
                    if (whatKill == 1)
                        m_turtle.Draw(gameTime, spriteBatch);

                    if (whatKill == 2)
                        m_splash.Draw(gameTime, spriteBatch);
                }

                if (death2 == 1)
                {
                    if (whatKill2 == 1)
                        m_turtle2.Draw(gameTime, spriteBatch);

                    if (whatKill2 == 2)
                        m_splash2.Draw(gameTime, spriteBatch);
                }





                // For start 3 or 4, the coloured bars appear in steps as m_redbar.position.X
                // increases. At X=-300 only Y is added, at 0 Y and P, and at 200 all three (the
                // test is strictly greater than 150).
                if (start == 4 || start == 3)
                {




                    m_redbar.Draw(gameTime, spriteBatch);

                    if (m_redbar.position.X > -450)
                        m_redbarY.Draw(gameTime, spriteBatch);

                    if (m_redbar.position.X > -250)
                        m_redbarP.Draw(gameTime, spriteBatch);

                    if (m_redbar.position.X > 150)
                        m_redbarG.Draw(gameTime, spriteBatch);


                    // Clouds are drawn after the bars, so they pass over them.
                    m_cloud1.Draw(spriteBatch);

                    m_cloud2.Draw(spriteBatch);
                }



                if (sun == 1)
                {
                    m_sunspot.Draw(gameTime, spriteBatch);

                    m_sunspot1.Draw(gameTime, spriteBatch);

                    // Extra sunspots follow the same chooser threshold as the extra logs.
                    if (chooser >= 3)
                    {
                        m_sunspotP.Draw(gameTime, spriteBatch);

                        m_sunspot1P.Draw(gameTime, spriteBatch);
                    }
                }

                // m_sunspotD depends only on extrasun, not on sun.
                if (extrasun == 1)
                {
                    m_sunspotD.Draw(gameTime, spriteBatch);
                }



                // The death screen covers the scene, but later layers such as menus, maps and
                // results still draw over it.
                if (gameover == 1)
                {
                    m_deathscreen.Draw(spriteBatch);
                }

                // howto values 1 to 4 each select one page; any other value shows none.
                if (howto == 1)
                    m_howto1.Draw(spriteBatch);

                if (howto == 2)
                    m_howto2.Draw(spriteBatch);

                if (howto == 3)
                    m_howto3.Draw(spriteBatch);

                if (howto == 4)
                    m_howto4.Draw(spriteBatch);



                // Debug outlines use position truncated to int plus col width and height. Only the
                // objects listed here get an outline; m_redcar1, m_car2, the trucks and tractors
                // beyond the first, and the P and Y sets do not.
                if (hitbox == 1)

                {



                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_frogger.position.X, (int)m_frogger.position.Y, m_frogger.col.Width, m_frogger.col.Height), Color.Red);

                    // m_frog2 is outlined even when playersTwo is 0 and the sprite itself is not
                    // drawn.
                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_frog2.position.X, (int)m_frog2.position.Y, m_frog2.col.Width, m_frog2.col.Height), Color.Red);



                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_water.position.X, (int)m_water.position.Y, m_water.col.Width, m_water.col.Height), Color.Red);



                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_redcar.position.X, (int)m_redcar.position.Y, m_redcar.col.Width, m_redcar.col.Height), Color.Red);


                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_log.position.X, (int)m_log.position.Y, m_log.col.Width, m_log.col.Height), Color.Red);

                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_trac.position.X, (int)m_trac.position.Y, m_trac.col.Width, m_trac.col.Height), Color.Red);

                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_truck.position.X, (int)m_truck.position.Y, m_truck.col.Width, m_truck.col.Height), Color.Red);

                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_car1.position.X, (int)m_car1.position.Y, m_car1.col.Width, m_car1.col.Height), Color.Red);





                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_log1.position.X, (int)m_log1.position.Y, m_log1.col.Width, m_log1.col.Height), Color.Red);

                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_log2.position.X, (int)m_log2.position.Y, m_log2.col.Width, m_log2.col.Height), Color.Red);

                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_longlog.position.X, (int)m_longlog.position.Y, m_longlog.col.Width, m_longlog.col.Height), Color.Red);

                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_longlog1.position.X, (int)m_longlog1.position.Y, m_longlog1.col.Width, m_longlog1.col.Height), Color.Red);







                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_sunspot.position.X, (int)m_sunspot.position.Y, m_sunspot.col.Width, m_sunspot.col.Height), Color.Red);

                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_sunspot1.position.X, (int)m_sunspot1.position.Y, m_sunspot1.col.Width, m_sunspot1.col.Height), Color.Red);




                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_life.position.X, (int)m_life.position.Y, m_life.col.Width, m_life.col.Height), Color.Red);

                    m_shape.DrawRect(spriteBatch, new Rectangle((int)m_life1.position.X, (int)m_life1.position.Y, m_life1.col.Width, m_life1.col.Height), Color.Red);

                }



                // Title screen. It is drawn over the whole play scene, which is still rendered
                // underneath.
                if (start == 0)
                {
                    m_title.Draw(spriteBatch);

                    m_pick.Draw(gameTime, spriteBatch);
                }

                // The difficulty menu for start 6 or 7 draws over a black cover, with options 200
                // pixels apart and m_pick3 drawn last as the cursor.
                if (start == 6 || start == 7)
                {
                    m_black.Draw(spriteBatch);



                    spriteBatch.DrawString(font, "Normal",
                     scoreDrawPoint = new Vector2(scoreDrawPoint.X = 500f, scoreDrawPoint.Y = 275), Color.AliceBlue);

                    spriteBatch.DrawString(font, "Difficulter",
                     scoreDrawPoint = new Vector2(scoreDrawPoint.X = 500f, scoreDrawPoint.Y = 475), Color.AliceBlue);

                    m_pick3.Draw(gameTime, spriteBatch);


                }





                // Each series image is used for two values, n and n+5: 1/6, 2/7, 3/8, 4/9 and
                // 5/10.
                if (series == 1 || series == 6)
                    m_struct.Draw(spriteBatch);







                // The tagline uses exact float equality, so it shows only while m_pick sits
                // exactly at (275, 475). This test does not check start, so it applies wherever
                // m_pick is left.
                if (m_pick.position.X == 275f && m_pick.position.Y == 475f)
                    spriteBatch.DrawString(yont, "save the Polar Bears!",
                     scoreDrawPoint = new Vector2(scoreDrawPoint.X = 80f, scoreDrawPoint.Y = 280), Color.Honeydew);



                // The second tagline follows the same exact-match rule, at (775, 475).
                if (m_pick.position.X == 775f && m_pick.position.Y == 475f)
                    spriteBatch.DrawString(yont, "Polar Bear TEAM!!",
                    scoreDrawPoint = new Vector2(scoreDrawPoint.X = 600f, scoreDrawPoint.Y = 280), Color.Honeydew);


                // noggin picks the backing image (1 blank, 2 m_noggin). Both use the same bear
                // head sprites, with the second one only in two-player mode.
                if (noggin == 1)
                {
                    m_blanknoggin.Draw(spriteBatch);

                    m_bearnoggin.Draw(spriteBatch);

                    if (playersTwo == 1)

                        m_bearnoggin1.Draw(spriteBatch);

                }

                if (noggin == 2)
                {
                    m_noggin.Draw(spriteBatch);

                    m_bearnoggin.Draw(spriteBatch);


                    if (playersTwo == 1)

                        m_bearnoggin1.Draw(spriteBatch);
                }



                // The remaining series images follow the same n and n+5 pairing as above.
                if (series == 2 || series == 7)
                    m_series2.Draw(spriteBatch);

                if (series == 3 || series == 8)
                    m_series3.Draw(spriteBatch);

                if (series == 4 || series == 9)
                    m_series4.Draw(spriteBatch);

                if (series == 5 || series == 10)
                    m_series5.Draw(spriteBatch);



                // Each map image is shared by two values, k and k+6: 1/7 up to 6/12.
                if (maps == 1 || maps == 7)
                {

                    m_map.Draw(spriteBatch);
                }

                if (maps == 2 || maps == 8)
                {

                    m_map1.Draw(spriteBatch);
                }

                if (maps == 3 || maps == 9)
                {

                    m_map2.Draw(spriteBatch);
                }

                if (maps == 4 || maps == 10)
                {

                    m_map3.Draw(spriteBatch);
                }

                if (maps == 5 || maps == 11)
                {

                    m_map4.Draw(spriteBatch);
                }

                if (maps == 6 || maps == 12)
                {

                    m_map5.Draw(spriteBatch);
                }

                // Result screen. The ranges on total are contiguous and do not overlap: under 1,
                // 1-6, 7-14, … 115-124, and 125 and up. Each total therefore draws exactly one
                // title and one image. For example, total 45 falls in 43-49 and gives "Blacksmith
                // Bear" with m_level11.
                if (gameover == 2)
                {


                    spriteBatch.DrawString(cont, "your polar bear position is...",
                    scoreDrawPoint = new Vector2(scoreDrawPoint.X = 250f, scoreDrawPoint.Y = 180), Color.Pink);

                    // Image numbers run backwards with total: 0 sacrificed shows m_level18 and 125
                    // or more shows m_level1.
                    if (total < 1)
                    {

                        // Each title has its own X at Y=300; longer titles start further left (170
                        // for the longest, 340 for a short one).
                        spriteBatch.DrawString(tont, "Moses Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 325f, scoreDrawPoint.Y = 300), Color.Fuchsia);


                        m_level18.Draw(spriteBatch);

                    }


                    if (total >= 1 && total < 7)
                    {
                        spriteBatch.DrawString(tont, "Warlock Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 310f, scoreDrawPoint.Y = 300), Color.Fuchsia);


                        m_level17.Draw(spriteBatch);
                    }

                    if (total >= 7 && total < 15)
                    {
                        spriteBatch.DrawString(tont, "Gladiator Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 280f, scoreDrawPoint.Y = 300), Color.Fuchsia);


                        m_level16.Draw(spriteBatch);
                    }

                    if (total >= 15 && total < 22)
                    {
                        spriteBatch.DrawString(tont, "Philosopher Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 245f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level15.Draw(spriteBatch);
                    }

                    if (total >= 22 && total < 30)
                    {
                        spriteBatch.DrawString(tont, "Internal Affairs",

                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 280f, scoreDrawPoint.Y = 300), Color.Fuchsia);


                        m_level14.Draw(spriteBatch);
                    }

                    if (total >= 30 && total < 37)
                    {
                        spriteBatch.DrawString(tont, "Doctor Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 335f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level13.Draw(spriteBatch);
                    }

                    if (total >= 37 && total < 43)
                    {
                        spriteBatch.DrawString(tont, "WeatherBear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 315f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level12.Draw(spriteBatch);
                    }

                    if (total >= 43 && total < 50)
                    {
                        spriteBatch.DrawString(tont, "Blacksmith Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 285f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level11.Draw(spriteBatch);
                    }

                    if (total >= 50 && total < 57)
                    {
                        spriteBatch.DrawString(tont, "Butcher Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 320f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level10.Draw(spriteBatch);
                    }

                    if (total >= 57 && total < 63)
                    {
                        spriteBatch.DrawString(tont, "BarberShop Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 255f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level9.Draw(spriteBatch);
                    }

                    if (total >= 63 && total < 70)
                    {
                        spriteBatch.DrawString(tont, "Life Coach Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 265f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level8.Draw(spriteBatch);
                    }

                    if (total >= 70 && total < 82)
                    {
                        spriteBatch.DrawString(tont, "Sailor Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 320f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level7.Draw(spriteBatch);
                    }

                    if (total >= 82 && total < 91)
                    {
                        spriteBatch.DrawString(tont, "LifeGuard Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 290f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level6.Draw(spriteBatch);
                    }

                    if (total >= 91 && total < 97)
                    {
                        spriteBatch.DrawString(tont, "Janitor Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 340f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level5.Draw(spriteBatch);
                    }

                    if (total >= 97 && total < 105)
                    {
                        spriteBatch.DrawString(tont, "Peasant Bear",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 320f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level4.Draw(spriteBatch);
                    }

                    if (total >= 105 && total < 115)
                    {
                        spriteBatch.DrawString(tont, "Polar Bear Cub",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 265f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level3.Draw(spriteBatch);
                    }

                    if (total >= 115 && total < 125)
                    {
                        spriteBatch.DrawString(tont, "Anonymous Liberal",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 215f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level2.Draw(spriteBatch);
                    }

                    // There is no upper bound here, so every total of 125 or more lands in this
                    // branch.
                    if (total >= 125)
                    {
                        spriteBatch.DrawString(tont, "Anonymous Republican",
                        scoreDrawPoint = new Vector2(scoreDrawPoint.X = 170f, scoreDrawPoint.Y = 300), Color.Fuchsia);

                        m_level1.Draw(spriteBatch);
                    }


                }

                // These single-flag overlays draw above the result screen and below the video.
                if (A == 1)
                    m_A.Draw(spriteBatch);

                if (thankyou == 1)
                    m_thankyou.Draw(spriteBatch);

                if (Credit == 1)
                    m_credit.Draw(spriteBatch);

                // m_adjust is the only layer shown for start 10 here.
                if (start == 10)
                    m_adjust.Draw(spriteBatch);








                // These four are drawn every play frame with no condition, above everything drawn
                // earlier in this branch.
                m_T.Draw(spriteBatch);

                m_R.Draw(spriteBatch);

                m_L.Draw(spriteBatch);

                m_B.Draw(spriteBatch);





                // A video is drawn for march values 1 through 9. It comes last in the play branch,
                // so it covers the whole scene.
                if (march == 1 || march == 2 || march == 3
                    || march == 4 || march == 5 || march == 6
                        || march == 7 || march == 8 || march == 9)
                {

                    // A new frame is fetched only while the player is not stopped. Otherwise
                    // videoTexture keeps the last frame fetched.
                    if (player.State != MediaState.Stopped)
                    {

                        videoTexture = player.GetTexture();

                    }


                    // The target rectangle matches the viewport, which was set to defaultViewport
                    // at the top, so the video is stretched to fill it.
                    Rectangle screen = new Rectangle(GraphicsDevice.Viewport.X,
                        GraphicsDevice.Viewport.Y,
                        GraphicsDevice.Viewport.Width,
                        GraphicsDevice.Viewport.Height);

                    // On the first frame before any texture has been fetched, videoTexture is
                    // null, so nothing is drawn.
                    if (videoTexture != null)
                    {
                        spriteBatch.Draw(videoTexture, screen, Color.White);
                    }

                    // Clearing the texture once playback stops keeps the last frame from staying
                    // on screen in later frames.
                    if (player.State == MediaState.Stopped)
                    {
                        videoTexture = null;
                    }

                }


            }


            // End flushes all queued sprites in call order. It must pair with the single Begin
            // above, whichever branch ran.
            spriteBatch.End();

            // The base call lets the Game draw any registered drawable components after the batch
            // is closed.
            base.Draw(gameTime);
        }
    }
}
