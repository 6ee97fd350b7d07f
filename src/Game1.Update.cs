/*
 * Runs one frame of the game. It binds gamepads to the first and second player, handles the pause
 * menu, runs a random music rotation, and moves the traffic, logs, sun spots and fish. It then
 * applies each frog's hops, drift, collisions and respawns, and steps the level counters through
 * their goals, chapter screens, videos and credits. All state lives in int and float fields of the
 * partial class that act as mode flags and counters, and Update reads and rewrites them in place,
 * so the order of the blocks decides what each later block sees in the same frame. The
 * displacement field is the shared A-button latch: menu steps set it when they take an A press,
 * and it goes back to 0 only when the active pad's A is released, so one held press moves through
 * only one screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace PolarEscape
{
   /// <summary>
   /// This is the main type for your game
   /// </summary>
   public partial class Game1 : Microsoft.Xna.Framework.Game
   {
      /// <summary>
      /// The framework calls this once per frame. A first part always runs: player binding, pad
      /// sampling, the pause toggle and the music rotation. Everything else runs only while paused
      /// is 0, and the pause menu itself is handled last, only while paused is 1.
      /// </summary>
      protected override void Update(GameTime gameTime)
      {
          // Updates the registered components first, including the GamerServicesComponent the
          // constructor adds, so the trial-mode check used at chapter ends has a live service
          // behind it.
          base.Update(gameTime);

          // Second-player join. In two-player mode, until a second pad is bound, the first pad
          // other than the main player's that presses A becomes player2. That also lifts the pause
          // that the disconnect check raises while currentState2 is still unbound. Each pad is
          // tested in turn and later tests overwrite earlier ones, so if two pads press A in the
          // same frame the higher index wins.
          if (player2 == 0 && playersTwo == 1)
          {
                if(GamePad.GetState(PlayerIndex.One).Buttons.A ==ButtonState.Pressed)
                {
                   // The main player's pad is excluded because its A button is also the hop-down
                   // button, and pressing it must not claim the second slot.
                   if(whichPlayer!=1)
                   {
                      player2 = 1;
                      // Clearing paused here undoes the pause set by the disconnect check on
                      // earlier frames, so play starts as soon as the second pad joins.
                      paused = 0;
                   }
                   
                }
                if (GamePad.GetState(PlayerIndex.Two).Buttons.A == ButtonState.Pressed)
                {
                   if(whichPlayer!=2)
                   {
                      player2 = 2;
                      paused = 0;
                   }
                   
                }
                if (GamePad.GetState(PlayerIndex.Three).Buttons.A == ButtonState.Pressed)
                {
                   if(whichPlayer!=3)
                   {
                   player2 = 3;
                   paused = 0;
                   }
                }
                if (GamePad.GetState(PlayerIndex.Four).Buttons.A == ButtonState.Pressed)
                {
                   if(whichPlayer!=4)
                   {
                   player2 = 4;
                   paused = 0;
                   }
                }
          }
          // Refreshes currentState2 from the bound pad. While player2 is 0 no case matches and the
          // field keeps what it last held. At startup that is the default GamePadState, whose
          // IsConnected is false.
          switch (player2)
          {
             case 1:
                currentState2 = GamePad.GetState(PlayerIndex.One);
                break;
             case 2:
                currentState2 = GamePad.GetState(PlayerIndex.Two);
                break;
             case 3:
                currentState2 = GamePad.GetState(PlayerIndex.Three);
                break;
             case 4:
                currentState2 = GamePad.GetState(PlayerIndex.Four);
                break;
                
          }
          // Refreshes currentState from the pad that claimed the title screen. Until a pad does,
          // whichPlayer is 0 and currentState keeps the player-one reading taken when the field
          // was initialised.
          switch (whichPlayer)
          {
             case 1:
                currentState = GamePad.GetState(PlayerIndex.One);
                break;
             case 2:
                currentState = GamePad.GetState(PlayerIndex.Two);
                break;
             case 3:
                currentState = GamePad.GetState(PlayerIndex.Three);
                break;
             case 4:
                currentState = GamePad.GetState(PlayerIndex.Four);
                break;
          }
         
         // Releasing A clears the latch. This runs before every block that reads displacement, so
         // a press that sets the latch is ignored by those blocks until the button has gone up at
         // least once.
         if (currentState.Buttons.A == ButtonState.Released)
         {
            displacement = 0;
         }

         // While paused, the video player is told to pause on every frame; only the pause menu's
         // resume entry resumes it.
         if (paused == 1)
         {
             player.Pause();
         }
         // pausecheck is the Start-button latch. It becomes 1 only after Start is seen released,
         // so holding Start does not flip the pause on and off every frame, and the press that
         // opens the pause menu cannot also confirm an entry in it.
         if (currentState.Buttons.Start == ButtonState.Released)
         {
            pausecheck = 1;
         }
         if (paused == 0)
         {
            if (pausecheck == 1)
            {
                // The game cannot be paused while the trial demo video (march 9) plays.
                if (march != 9)
                {
                   if (currentState.Buttons.Start == ButtonState.Pressed)
                   {
                      paused = 1;
                      pausecheck = 0;
                      // Opening the pause menu puts its cursor on the first entry, the resume
                      // position.
                      m_pick2.position.Y = 275;
                   }
                }
            }
         }
         // The title screen (start 10) and the trial demo video always run unpaused. This
         // overrides a Start pause from earlier in the frame and a disconnect pause left from the
         // previous frame.
         if (march == 9 || start == 10)
         {
             paused = 0;
         }
         // Trinity's instance volume is set back to 0.9 on every frame, whatever was set
         // elsewhere.
         TrinityInstance.Volume=.9f;
         // stopsongs is a one-frame request from the chapter-end and reset code to silence the six
         // rotation tracks. Clearing allLoop and songOpinion first stops the now-stopped tracks
         // from being read as finished by the checks below, which would start a new random pick.
         if (stopsongs == 1)
         {
             allLoop = 0;
             songOpinion = 0;
             arcticMethodInstance.Stop();
             moonBearInstance.Stop();
             anchorInTheWindInstance.Stop();
             iceUnderThePawsInstance.Stop();
             ColdSandInstance.Stop();
             TrinityInstance.Stop();
             stopsongs = 0;
         }
       // songchoice asks for a new rotation track. NextDouble lies in [0,1), so songs lands in
       // [2,8) and each whole unit selects one of six tracks. For example, 0.4 gives 4.4, which
       // falls in [4,5) and plays iceUnderThePaws. allLoop turns on the automatic follow-up once
       // that track ends.
       if (songchoice == 1)
       {
           songs = (float)rand.NextDouble() * 6 + 2;
           allLoop = 1;

       }
       // songs starts at 1 in its declaration, so the first frame plays silverMatter once. A
       // random pick never yields exactly 1, and the values 10 and 11 are handled in the running
       // section further down.
       if (songs == 1)
       {
           silverMatterInstance.Play();
           songchoice = 0;
           songs = 0;
       }
       // Each range starts its track in the same frame it is drawn, clears the request and records
       // the track in songOpinion. The check that follows each range asks for a fresh pick when
       // the recorded track has stopped while allLoop is still on, so the rotation keeps going
       // track after track.
       if (songs >= 2 && songs < 3)
       {
           arcticMethodInstance.Play();
           songchoice = 0;
           songOpinion = 1;
           songs = 0;
       }
       // Only the instance named by songOpinion is watched, so tracks that are merely idle do not
       // trigger a new pick.
       if (arcticMethodInstance.State == SoundState.Stopped && allLoop == 1 && songOpinion == 1)
       {
           songchoice = 1;
       }
       if (songs >= 3 && songs < 4)
       {
           moonBearInstance.Play();
           songchoice = 0;
           songOpinion = 2;
           songs = 0;
       }
       if (moonBearInstance.State == SoundState.Stopped && allLoop == 1 && songOpinion == 2)
       {
           songchoice = 1;
       }

       if (songs >= 4 && songs < 5)
       {
           iceUnderThePawsInstance.Play();
           songchoice = 0;
           songOpinion = 3;
           songs = 0;
       }
       if (iceUnderThePawsInstance.State == SoundState.Stopped && allLoop == 1 && songOpinion == 3)
       {
           songchoice = 1;
       }

       if (songs >= 5 && songs < 6)
       {
           anchorInTheWindInstance.Play();
           songchoice = 0;
           songOpinion = 4;
           songs = 0;
       }
       if (anchorInTheWindInstance.State == SoundState.Stopped && allLoop == 1 && songOpinion == 4)
       {
           songchoice = 1;
       }

       if (songs >= 6 && songs < 7)
       {
           ColdSandInstance.Play();
           songchoice = 0;
           songOpinion = 5;
           songs = 0;
       }
       if (ColdSandInstance.State == SoundState.Stopped && allLoop == 1 && songOpinion == 5)
       {
           songchoice = 1;
       }

       // Trinity takes [7,8), the top whole unit of the range the pick produces.
       if (songs >= 7 && songs < 8)
       {
           TrinityInstance.Play();
           songchoice = 0;
           songOpinion = 6;
           songs = 0;
       }
       if (TrinityInstance.State == SoundState.Stopped && allLoop == 1 && songOpinion == 6)
       {
           songchoice = 1;
       }

           // Everything from here up to the pause menu runs only while the game is not paused, so
           // hazards, frogs, level timers, screens and menus all freeze while the pause menu is
           // open.
           if (paused == 0)
           {

           // Disconnect checks and screen-size adjustment run only while no video is playing.
           if (march == 0)
           {
   
              // Once a pad has claimed the game, losing its connection pauses play.
              if (gameOn == 1)
              {
                 if (currentState.IsConnected == false)
                 {
                    paused = 1;
                 }
              }
              // In two-player mode, losing the second pad also pauses. This includes the time
              // before any second pad is bound, because currentState2 then reports not connected.
              if (playersTwo == 1)
              {
                 if (currentState2.IsConnected == false)
                 {
                    paused = 1;
                 }
              }
                 
              // A shoulder button on any pad resizes defaultViewport by one pixel per frame. It
              // grows only while the width is below 1100 and shrinks only while above 1024, so a
              // width that starts in that range stays between 1024 and 1100. X, Y and Height move
              // by the same pixel as Width.
              if (defaultViewport.Width < 1100)
              {
                 if (GamePad.GetState(PlayerIndex.One).Buttons.RightShoulder == ButtonState.Pressed || GamePad.GetState(PlayerIndex.Two).Buttons.RightShoulder == ButtonState.Pressed || GamePad.GetState(PlayerIndex.Three).Buttons.RightShoulder == ButtonState.Pressed || GamePad.GetState(PlayerIndex.Four).Buttons.RightShoulder == ButtonState.Pressed)
                 {
                    defaultViewport.Width += 1;
                    defaultViewport.X += 1;

                    defaultViewport.Height += 1;
                    defaultViewport.Y += 1;
                 }
              }
             
              if (defaultViewport.Width > 1024)
              {
                 if (GamePad.GetState(PlayerIndex.One).Buttons.LeftShoulder == ButtonState.Pressed || GamePad.GetState(PlayerIndex.Two).Buttons.LeftShoulder == ButtonState.Pressed || GamePad.GetState(PlayerIndex.Three).Buttons.LeftShoulder == ButtonState.Pressed || GamePad.GetState(PlayerIndex.Four).Buttons.LeftShoulder == ButtonState.Pressed)
                  {
                      defaultViewport.Width -= 1;
                      defaultViewport.X -= 1;

                      defaultViewport.Height -= 1;
                      defaultViewport.Y -= 1;
                  }
              }
           }
          
              // Title screen: the first pad to press A becomes the main player. gameOn enables the
              // disconnect check, and displacement latches the press so the main menu does not act
              // on it. start 0 opens the main menu with its cursor on the first entry.
              if (start == 10 && GamePad.GetState(PlayerIndex.One).Buttons.A == ButtonState.Pressed)
              {
                  
                 gameOn = 1;
                 whichPlayer = 1;
                 displacement = 1;
                 start = 0;
                 m_pick.position.X = 275;
                 m_pick.position.Y = 475;
              }
              if (start == 10 && GamePad.GetState(PlayerIndex.Two).Buttons.A == ButtonState.Pressed)
              {
                 gameOn = 1;
                 whichPlayer = 2;
                 displacement = 1;
                 start = 0;
                 m_pick.position.X = 275;
                 m_pick.position.Y = 475;
              }
              if (start == 10 && GamePad.GetState(PlayerIndex.Three).Buttons.A == ButtonState.Pressed)
              {
                 gameOn = 1;
                 whichPlayer = 3;
                 displacement = 1;
                 start = 0;
                 m_pick.position.X = 275;
                 m_pick.position.Y = 475;
              }
              if (start == 10 && GamePad.GetState(PlayerIndex.Four).Buttons.A == ButtonState.Pressed)
              {
                 gameOn = 1;
                 whichPlayer = 4;
                 displacement = 1;
                 start = 0;
                 m_pick.position.X = 275;
                 m_pick.position.Y = 475;
              }
              // During the opening videos (march 1 or 2) the menu music instance is muted rather
              // than stopped, and in every other state it is set back to full volume.
              if (march == 1 || march ==2)
              {
                 silverMatterInstance.Volume = 0;
                 A = 1;
              }
              else
              {
                 silverMatterInstance.Volume = 1;
              }  
              // songs 10 and 11 are one-shot requests from the game-over and chapter-end code.
              // They start the game-over or victory theme and stop the rotation. allLoop is
              // cleared so that the tracks stopped here do not ask for a new pick on the next
              // frame.
              if(songs==10)
              {
               allLoop=0;
               frozenFaithInstance.Play();
               arcticMethodInstance.Stop();
               moonBearInstance.Stop();
               iceUnderThePawsInstance.Stop();
               anchorInTheWindInstance.Stop();
               ColdSandInstance.Stop();
               TrinityInstance.Stop();
               songs=0;
              }
              if(songs==11)
              {
               allLoop=0;
               polarVictoryInstance.Play();
               arcticMethodInstance.Stop();
               moonBearInstance.Stop();
               iceUnderThePawsInstance.Stop();
               anchorInTheWindInstance.Stop();
               ColdSandInstance.Stop();
               TrinityInstance.Stop();
               songs=0;
              }  
              // The timer bar moves by subtracting its velocity. The chapter code sets that
              // velocity to a positive X of speed times difficulty, so the bar drifts left. For
              // example, 0.25 at difficulty 1.7 moves it 0.425 pixels per frame.
              m_redbar.position -= m_redbar.velocity;

              // Each hazard moves by its stored velocity, subtracted for some objects and added
              // for others, so direction depends on both the sign used here and the stored value.
              // The wraparound further down expects the red cars, trucks and longlog1 to leave on
              // the left and car1, car2, the tractors, log1 and log2 to leave on the right.
              m_redcar.position -= m_redcar.velocity;
              m_redcar1.position -= m_redcar1.velocity;
              m_redcar2.position -= m_redcar2.velocity;
              m_car1.position += m_car1.velocity;

              m_car2.position += m_car2.velocity;
            
            
              m_trac.position += m_trac.velocity;

            
              m_trac1.position += m_trac1.velocity;
            
              m_truck.position -= m_truck.velocity;
              m_truck1.position -= m_truck2.velocity;
              m_truck2.position -= m_truck1.velocity;
              m_log.position -= m_log.velocity;
              m_log1.position += m_log1.velocity;
              m_log2.position += m_log2.velocity;

              m_longlog.position -= m_longlog.velocity;
              m_longlog1.position -= m_longlog1.velocity;

              m_sunspot.position -= m_sunspot.velocity;
              m_sunspot1.position -= m_sunspot1.velocity;
              m_sunspotD.position -= m_sunspotD.velocity;

              // The G, Y and P variants of the timer bar copy only its X, so their Y stays
              // wherever it was placed.
              m_redbarG.position.X = m_redbar.position.X;
              m_redbarY.position.X = m_redbar.position.X;
              m_redbarP.position.X = m_redbar.position.X;

              // The P and Y copies take the whole position of their source after the velocity
              // step, which keeps them on top of it. They are copied before the hazard bursts and
              // the wraparound below, so on a frame where those move the source, the copy shows
              // the earlier spot until the next frame.
              m_redcarP.position = m_redcar.position;
              m_redcar1P.position = m_redcar1.position;
              m_redcar2P.position = m_redcar2.position;

              m_car1P.position = m_car1.position;
              m_car2P.position = m_car2.position;

              m_tracP.position = m_trac.position;
              m_trac1P.position = m_trac1.position;

              m_truckP.position = m_truck.position;
              m_truck1P.position = m_truck1.position;
              m_truck2P.position = m_truck2.position;

              m_redcarY.position = m_redcar.position;
              m_redcar1Y.position = m_redcar1.position;
              m_redcar2Y.position = m_redcar2.position;

              m_car1Y.position = m_car1.position;
              m_car2Y.position = m_car2.position;

              m_tracY.position = m_trac.position;
              m_trac1Y.position = m_trac1.position;

              m_truckY.position =m_truck.position;
              m_truck1Y.position =m_truck1.position;
              m_truck2Y.position =m_truck2.position;

              m_logP.position = m_log.position;
              m_log1P.position = m_log1.position;
              m_log2P.position = m_log2.position;

              m_sunspotP.position = m_sunspot.position;
              m_sunspot1P.position = m_sunspot1.position;


              // Snaps the upper fish onto a row the frogs can stand on. Vertical hops are 74
              // pixels from the start row at 710, giving rows 636, 562, 488, 414, 340, 266, 192,
              // 118 and 44, so 118, 192 and 266 are reachable. For example, a respawn at Y 300 is
              // above 225 and lands on 266.
              if (m_life.position.Y > 0 && m_life.position.Y <= 150)
              {
                 m_life.position.Y = 118;
              }
            
              if (m_life.position.Y > 150 && m_life.position.Y <= 225)
              {
                 m_life.position.Y = 192;
              } 
              if (m_life.position.Y > 225)
              {
                 m_life.position.Y = 266;
              }
              
              // The lower fish snaps to 414, 488, 562 or 636, on the same 74-pixel grid. For
              // example, a respawn at 450 lies in (425, 525] and becomes 488.
              if (m_life1.position.Y > 0 && m_life1.position.Y <= 425)
              {
                 m_life1.position.Y = 414;
              }

              if (m_life1.position.Y > 425 && m_life1.position.Y <= 525)
              {
                 m_life1.position.Y = 488;
              }

              if (m_life1.position.Y > 525 && m_life1.position.Y <= 625)
              {
                 m_life1.position.Y = 562;
              }
              if (m_life1.position.Y > 625)
              {
                 m_life1.position.Y = 636;
              }

            // special is turned on when a campaign starts. chooser, drawn in [1,6) at each level
            // change, picks one extra hazard behaviour for the level. The range 1 to 2 pushes the
            // three red cars an extra 6 pixels left per frame.
            if (special == 1)
                {
                   if (chooser >= 1 && chooser < 2)
                   {
                      m_redcar.position -= new Vector2(6, 0);
                      m_redcar1.position -= new Vector2(6, 0);
                      m_redcar2.position -= new Vector2(6, 0);
                   }
                   // Tractor burst: timer counts 1 to 45 and then restarts. On counts 5 to 30 the
                   // tractors jump 7 pixels right, which gives 26 burst frames, or 182 pixels, in
                   // every 45-frame cycle.
                   if (chooser >= 2 && chooser < 3)
                   {
                      timer++;

                      if (timer >= 5 && timer <= 30)
                      {
                            m_trac.position += new Vector2(7, 0);
                            m_trac1.position += new Vector2(7, 0);

                      }
                         if (timer >= 45)
                         {
                            timer = 0;
                         }
                   }
                   // Lane swap: on counts 1 to 38 the trucks move 3 left and 2 down per frame
                   // while the cars move 4 right and 2 up, so each group shifts 76 pixels
                   // vertically, about one 74-pixel row. Counts 160 to 197 move them back by the
                   // same vertical amount, and timer1 restarts after 340, so the cycle is 340
                   // frames.
                   if (chooser >= 3 && chooser < 4)
                   {
                      timer1++;

                      if (timer1 >= 1 && timer1 <= 38)
                      {
                         m_truck.position += new Vector2(-3, 2);
                         m_truck1.position += new Vector2(-3, 2);
                         m_truck2.position += new Vector2(-3, 2);
                         m_car1.position -= new Vector2(-4, 2);
                         m_car2.position -= new Vector2(-4, 2);


                      }
                      if (timer1 >= 160 && timer1 <= 197)
                      {
                         m_truck.position -= new Vector2(3, 2);
                         m_truck1.position -= new Vector2(3, 2);
                         m_truck2.position -= new Vector2(3, 2);
                         m_car1.position += new Vector2(4, 2);
                         m_car2.position += new Vector2(4, 2);
                      } 

                      if (timer1 == 340)
                      {
                          timer1 = 0;
                      }
                   }
                   // Log surge: on count 5 of each 135-frame cycle, change is drawn in [1,3). Only
                   // values of 2.5 and up, a quarter of the draws, send m_log and m_longlog 8
                   // pixels right per frame and carry a frog standing exactly on row 266. For
                   // example, a draw of 2.7 surges and 1.9 does not. The drawn value persists, so
                   // a surge lasts until the next draw.
                   if (chooser >= 4 && chooser < 5)
                   {
                      logtimer++;
                      if (logtimer == 5)
                      {
                         change = (float)rand.NextDouble() * 2 + 1;
                      }
                      if (change >= 1 && change <2.5)
                      {
                         m_log.position -= new Vector2(0, 0);
                         m_longlog.position -= new Vector2(0, 0);
                         
                      }
                     
                      if (change >= 2.5 && change < 3)
                      {
                         m_log.position -= new Vector2(-8, 0);
                         m_longlog.position -= new Vector2(-8, 0);
                         if (m_frogger.position.Y == 266)
                         {
                            m_frogger.position -= new Vector2(-8, 0);
                         }
                         if (m_frog2.position.Y == 266)
                         {
                            m_frog2.position -= new Vector2(-8, 0);
                         }
                      }
                      if (logtimer == 135)
                      {
                         logtimer = 0;
                      }
                   }
                   // Float burst: on counts 5 to 15 of each 50-frame cycle, log1 and log2 jump 7
                   // pixels right, 77 pixels per burst, and carry a frog standing exactly on row
                   // 192.
                   if (chooser >= 5 && chooser < 6)
                   {
                      fltimer++;
                      if (fltimer >= 5 && fltimer <= 15)
                      {
                         m_log1.position += new Vector2(7, 0);
                         m_log2.position += new Vector2(7, 0);
                         if (m_frogger.position.Y == 192)
                         {
                            m_frogger.position += new Vector2(7, 0);
                         }
                         if (m_frog2.position.Y == 192)
                         {
                            m_frog2.position += new Vector2(7, 0);
                         }
                      }
                      if (fltimer >= 50)
                      {
                         fltimer = 0;
                      }
                   }
                }
                // allgo is set for the last chapter's levels. It applies all five behaviours every
                // frame, driven by the same timers and change value as the single-behaviour
                // branches above. The chapter that sets it also sets special to 0, so each timer
                // advances once per frame.
                if (allgo == 1)
                {

                   if (allgo == 1)
                   {
                      m_redcar.position -= new Vector2(6, 0);
                      m_redcar1.position -= new Vector2(6, 0);
                      m_redcar2.position -= new Vector2(6, 0);
                   }
                   if (allgo == 1)
                   {
                      timer++;

                      if (timer >= 5 && timer <= 30)
                      {
                         m_trac.position += new Vector2(7, 0);
                         m_trac1.position += new Vector2(7, 0);

                      }
                      if (timer >= 45)
                      {
                         timer = 0;
                      }
                   }
                   if (allgo == 1)
                   {
                      timer1++;

                      if (timer1 >= 1 && timer1 <= 38)
                      {
                         m_truck.position += new Vector2(-3, 2);
                         m_truck1.position += new Vector2(-3, 2);
                         m_truck2.position += new Vector2(-3, 2);
                         m_car1.position -= new Vector2(-4, 2);
                         m_car2.position -= new Vector2(-4, 2);


                      }
                      if (timer1 >= 160 && timer1 <= 197)
                      {
                         m_truck.position -= new Vector2(3, 2);
                         m_truck1.position -= new Vector2(3, 2);
                         m_truck2.position -= new Vector2(3, 2);
                         m_car1.position += new Vector2(4, 2);
                         m_car2.position += new Vector2(4, 2);
                      }

                      if (timer1 == 340)
                      {
                         timer1 = 0;
                      }
                   }
                   if (allgo == 1)
                   {
                      logtimer++;
                      if (logtimer == 5)
                      {
                         change = (float)rand.NextDouble() * 2 + 1;
                      }
                      if (change >= 1 && change < 2.5)
                      {
                         m_log.position -= new Vector2(0, 0);
                         m_longlog.position -= new Vector2(0, 0);

                      }

                      if (change >= 2.5 && change < 3)
                      {
                         m_log.position -= new Vector2(-8, 0);
                         m_longlog.position -= new Vector2(-8, 0);
                         if (m_frogger.position.Y == 266)
                         {
                            m_frogger.position -= new Vector2(-8, 0);
                         }
                         if (m_frog2.position.Y == 266)
                         {
                            m_frog2.position -= new Vector2(-8, 0);
                         }
                      }
                      if (logtimer == 135)
                      {
                         logtimer = 0;
                      }
                   }
                   if (allgo == 1)
                   {
                      fltimer++;
                      if (fltimer >= 5 && fltimer <= 15)
                      {
                         m_log1.position += new Vector2(7, 0);
                         m_log2.position += new Vector2(7, 0);
                         if (m_frogger.position.Y == 192)
                         {
                            m_frogger.position += new Vector2(7, 0);
                         }
                         if (m_frog2.position.Y == 192)
                         {
                            m_frog2.position += new Vector2(7, 0);
                         }

                      }
                      if (fltimer >= 50)
                      {
                         fltimer = 0;
                      }
                   }
                }
                // If the trucks are found above row 488, the lane-swap group is put back on its
                // home rows: trucks at 488 and cars at 562. Its cycle then restarts from count 0.
                if (m_truck.position.Y < 488)
                 {
                 m_truck.position.Y = 488;
                  m_truck1.position.Y = 488;
                  m_truck2.position.Y = 488;

                  m_car1.position.Y = 562;
                  m_car2.position.Y = 562;

                  timer1 = 0;
                }

                // Frog control is locked while go is 1. Level changes and chapter screens set it,
                // and it is cleared once leveltimer reaches 125. A frog whose death value is not 0
                // gets no input either; death 2 and 3 hold the first frog still on the game-over
                // and menu screens.
                if (go == 0)
                {
                    if (death == 0)
                    {
                       // The first frog's own Update and its burn sprite's Update run only while
                       // it is alive and unlocked.
                       m_frogger.Update(gameTime);
                       m_burned1.Update(gameTime);

                       // Each face button makes one hop per press. The press uses up the step by
                       // setting it to 0, and only a release of that button restores it, so
                       // holding the button moves the frog once. Up and down steps are 74 pixels,
                       // matching the row grid, and left and right are 60. Rotation records the
                       // facing for the hop.
                       if (currentState.Buttons.Y == ButtonState.Pressed)
                       {
                           m_frogger.position.Y -= SUp;
                           m_frogger.rotation = 0;
                           SUp = 0;
                       }
                       if (currentState.Buttons.X == ButtonState.Pressed)
                       {
                           m_frogger.position.X -= SLeft;
                           m_frogger.rotation = -90;
                           SLeft = 0;
                       }
                       if (currentState.Buttons.A == ButtonState.Pressed)
                       {
                           m_frogger.position.Y += SDown;
                           m_frogger.rotation = 180;
                           SDown = 0;
                       }
                       if (currentState.Buttons.B == ButtonState.Pressed)
                       {
                           m_frogger.position.X += SRight;
                           m_frogger.rotation = 90;
                           SRight = 0;
                       }
                       // Step sizes are restored on every frame the button is up, which re-arms
                       // the next hop.
                       if (currentState.Buttons.Y == ButtonState.Released)
                       {
                           SUp = 74;
                       }
                       if (currentState.Buttons.A == ButtonState.Released)
                       {
                           SDown = 74;
                       }
                       if (currentState.Buttons.X == ButtonState.Released)
                       {
                           SLeft = 60;
                       }
                       if (currentState.Buttons.B == ButtonState.Released)
                       {
                           SRight = 60;
                       } 
                    }
                    // The second frog reads currentState2 and uses its own A-prefixed step fields,
                    // so the two players' hop latches are independent. It moves only in two-player
                    // mode.
                    if (death2 == 0)
                    {
                       if (playersTwo == 1)
                       {
                          m_frog2.Update(gameTime);
                          m_burned2.Update(gameTime);
                        
                          if (currentState2.Buttons.Y == ButtonState.Pressed)
                          {
                             m_frog2.position.Y -= AUp;
                             m_frog2.rotation = 0;
                             AUp = 0;
                          }
                          if (currentState2.Buttons.X == ButtonState.Pressed)
                          {
                             m_frog2.position.X -= ALeft;
                             m_frog2.rotation = -90;
                             ALeft = 0;
                          }
                          if (currentState2.Buttons.A == ButtonState.Pressed)
                          {
                             m_frog2.position.Y += ADown;
                             m_frog2.rotation = 180;
                             ADown = 0;
                          }
                          if (currentState2.Buttons.B == ButtonState.Pressed)
                          {
                             m_frog2.position.X += ARight;
                             m_frog2.rotation = 90;
                             ARight = 0;
                          }
                          if (currentState2.Buttons.Y == ButtonState.Released)
                          {
                             AUp = 74;
                          }
                          if (currentState2.Buttons.A == ButtonState.Released)
                          {
                             ADown = 74;
                          }
                          if (currentState2.Buttons.X == ButtonState.Released)
                          {
                             ALeft = 60;
                          }
                          if (currentState2.Buttons.B == ButtonState.Released)
                          {
                             ARight = 60;
                          } 
                       }
                    }
                }
                // Collisions for the first frog, checked only while it is alive. Each vehicle or
                // active sun spot it overlaps records its own hit, so total can rise by more than
                // one in a single frame. whatKill is 1 for a crash and 2 for a drowning, and
                // deathtimer restarts the respawn countdown.
                if (death == 0)
                {
                    if (m_frogger.HitTest(m_redcar) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    if (m_frogger.HitTest(m_redcar1) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    if (m_frogger.HitTest(m_redcar2) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    if (m_frogger.HitTest(m_car1) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    if (m_frogger.HitTest(m_car2) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    if (m_frogger.HitTest(m_trac) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    if (m_frogger.HitTest(m_trac1) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    if (m_frogger.HitTest(m_truck1) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    if (m_frogger.HitTest(m_truck) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    if (m_frogger.HitTest(m_truck2) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    // m_sunspotD is deadly only when extrasun is set, which the harder difficulty
                    // choice does. The other two spots count once sun is set, from the third
                    // chapter on.
                    if (extrasun == 1)
                        {if (m_frogger.HitTest(m_sunspotD) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }}
                    if (sun == 1)
                    {
                        
                        if (m_frogger.HitTest(m_sunspot) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                        if (m_frogger.HitTest(m_sunspot1) == true) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    }
                    // Touching the water kills only when none of the five logs is touched as well.
                    // The empty branches stop at the first log that holds the frog.
                    if (m_frogger.HitTest(m_water) == true)
                    {
                       if (m_frogger.HitTest(m_log) == true)
                       {
                       } 
                       else
                       {
                          if (m_frogger.HitTest(m_log1) == true)
                          {
                          }
                          else
                          {
                             if (m_frogger.HitTest(m_log2) == true)
                             {
                             }
                             else
                             {
                                if (m_frogger.HitTest(m_longlog) == true)
                                {
                                }
                                else
                                {
                                   if (m_frogger.HitTest(m_longlog1) == true)
                                   {
                                   }
                                   else
                                   {
                                      whatKill = 2; deathtimer = 0; death = 1; total++;
                                   }

                                }
                             }
                          }
                       }
                    }
                    // Leaving the playfield sideways, below X 25 or above X 1000, counts as a
                    // crash. River drift and log bursts can carry a frog there.
                    if (m_frogger.position.X < 25) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    if (m_frogger.position.X > 1000) { whatKill = 1; deathtimer = 0; death = 1; total++; }
                    // Collecting the upper fish counts it, moves it 1500 pixels right out of
                    // reach, and rolls scorechoose in [4,6) so that drop or drop2 plays below.
                    // fishy 2 asks for the lower fish to respawn, so taking one fish brings back
                    // the other.
                    if (m_frogger.HitTest(m_life) == true)
                    {
                       fishy = 2;
                       fish++;
                       m_life.position.X += 1500;
                       scorechoose = (float)rand.NextDouble() * 2 + 4;

                    }
                    // Collecting the lower fish sets fishy 1, which respawns the upper fish.
                    if (m_frogger.HitTest(m_life1) == true)
                    {
                       fishy = 1;

                       fish++;

                       m_life1.position.X += 1500;
                       scorechoose = (float)rand.NextDouble() * 2 + 4;
                    }
                }
                // The second frog's checks mirror the first, using its own death state. It shares
                // the total counter, the fish count and the respawn request with the first frog.
                if (death2 == 0)
                {
                    if (m_frog2.HitTest(m_redcar) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (m_frog2.HitTest(m_redcar1) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (m_frog2.HitTest(m_redcar2) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (m_frog2.HitTest(m_car1) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (m_frog2.HitTest(m_car2) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (m_frog2.HitTest(m_trac) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (m_frog2.HitTest(m_trac1) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (m_frog2.HitTest(m_truck1) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (m_frog2.HitTest(m_truck) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (m_frog2.HitTest(m_truck2) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (extrasun == 1)
                        { if (m_frog2.HitTest(m_sunspotD) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; } }
                    if (sun == 1)
                    {

                        if (m_frog2.HitTest(m_sunspot) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                        if (m_frog2.HitTest(m_sunspot1) == true) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    }

                    if (m_frog2.HitTest(m_water) == true)
                    {
                       if (m_frog2.HitTest(m_log) == true)
                       {
                       }
                       else
                       {
                          if (m_frog2.HitTest(m_log1) == true)
                          {
                          }
                          else
                          {
                             if (m_frog2.HitTest(m_log2) == true)
                             {
                             }
                             else
                             {
                                if (m_frog2.HitTest(m_longlog) == true)
                                {
                                }
                                else
                                {
                                   if (m_frog2.HitTest(m_longlog1) == true)
                                   {
                                   }
                                   else
                                   {
                                      whatKill2 = 2; deathtimer2 = 0; death2 = 1; total++;
                                   }

                                }
                             }
                          }
                       }
                    }
                    if (m_frog2.position.X < 25) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (m_frog2.position.X > 1000) { whatKill2 = 1; deathtimer2 = 0; death2 = 1; total++; }
                    if (m_frog2.HitTest(m_life) == true)
                    {
                       fishy = 2;
                       fish++;
                 
                       m_life.position.X += 1500;
                       scorechoose = (float)rand.NextDouble() * 2 + 4;

                    }
                    if (m_frog2.HitTest(m_life1) == true)
                    {
                       fishy = 1;

                       fish++;
                 
                       m_life1.position.X += 1500;
                       scorechoose = (float)rand.NextDouble() * 2 + 4;
                    }
                    }



                // While the first frog is dead, its turtle, splash and burn sprites sit on its
                // position. deathtimer counts death frames. On the first one during a campaign
                // (start 3) the squish sound is requested. On the fiftieth the frog returns to the
                // bottom row, at X 400 in two-player mode or X 512 alone, and control comes back.
                if (death == 1)
                {
                   m_turtle.position.X = m_frogger.position.X;
                    m_turtle.position.Y = m_frogger.position.Y;
                    m_splash.position.X = m_frogger.position.X;
                    m_splash.position.Y = m_frogger.position.Y;
                    m_burned1.position.X = m_frogger.position.X;
                    m_burned1.position.Y = m_frogger.position.Y;
                  
                    deathtimer++;
                    if (deathtimer == 1 && start==3)
                    {
                        deathchoose = 2;
                    }
                    if (deathtimer == 50)
                    {

                        if (playersTwo==1)
                        {
                            m_frogger.position.X = 400;
                            m_frogger.position.Y = 710;
                        }
                        if (playersTwo==0)
                        {
                            m_frogger.position.X = 512;
                            m_frogger.position.Y = 710;
                        }
                        whatKill = 0;
                        death = 0;
                    }
                }
                // The second frog follows the same 50-frame death cycle and returns to X 600,
                // beside the first frog's two-player start at 400.
                if (death2 == 1)
                {
                    m_turtle2.position.X = m_frog2.position.X;
                    m_turtle2.position.Y = m_frog2.position.Y;
                    m_splash2.position.X = m_frog2.position.X;
                    m_splash2.position.Y = m_frog2.position.Y;
                    m_burned2.position.X = m_frog2.position.X;
                    m_burned2.position.Y = m_frog2.position.Y;

                    deathtimer2++;

                    if (deathtimer2 == 1 && start==3)
                    {
                        deathchoose = 2;
                    }
                    if (deathtimer2 == 50)
                    {

                       
                            m_frog2.position.X = 600;
                            m_frog2.position.Y = 710;

                        whatKill2 = 0;
                        death2 = 0;
                    }
                }

                // deathchoose is a one-shot sound request: 1 plays squished2, which the time-out
                // game over requests, and 2 plays squished, which a frog death requests. It is
                // cleared as soon as it is served.
                if (deathchoose == 1)
                {
                    squished2.Play();
                    deathchoose = 0;
                }
                if (deathchoose == 2)
                {
                    squished.Play();
                    deathchoose = 0;
                }
                // scorechoose is also a one-shot request, and its range picks the clip. Fish
                // pickups roll [4,6) and crossings roll [1,3). For example, a roll of 4.3 plays
                // drop and 5.8 plays drop2.
                if (scorechoose >= 4 && scorechoose < 5)
                {
                   drop.Play();
                    scorechoose = 0;

                }
                if (scorechoose >= 5 && scorechoose < 6)
                {
                   drop2.Play();
                    scorechoose = 0;

                }
                // Sun spots bounce inside X 50 to 975 and Y 110 to 650 by flipping the sign of
                // whichever velocity component reached an edge.
                if (m_sunspot.position.X <= 50) { m_sunspot.velocity.X *= -1; }
                if (m_sunspot.position.X >= 975) { m_sunspot.velocity.X *= -1; }
                if (m_sunspot.position.Y >= 650) { m_sunspot.velocity.Y *= -1; }
                if (m_sunspot.position.Y <= 110) { m_sunspot.velocity.Y *= -1; }

                if (m_sunspot1.position.X <= 50) { m_sunspot1.velocity.X *= -1; }
                if (m_sunspot1.position.X >= 975) { m_sunspot1.velocity.X *= -1; }
                if (m_sunspot1.position.Y >= 650) { m_sunspot1.velocity.Y *= -1; }
                if (m_sunspot1.position.Y <= 110) { m_sunspot1.velocity.Y *= -1; }

                if (m_sunspotD.position.X <= 50) { m_sunspotD.velocity.X *= -1; }
                if (m_sunspotD.position.X >= 975) { m_sunspotD.velocity.X *= -1; }
                if (m_sunspotD.position.Y >= 650) { m_sunspotD.velocity.Y *= -1; }
                if (m_sunspotD.position.Y <= 110) { m_sunspotD.velocity.Y *= -1; }

                // Left-moving vehicles that pass X -100 reappear at 1200; right-moving ones that
                // pass 1200 reappear at -100.
                if (m_redcar.position.X < -100) { m_redcar.position.X = 1200; }
                if (m_redcar1.position.X < -100) { m_redcar1.position.X = 1200; }
                if (m_redcar2.position.X < -100) { m_redcar2.position.X = 1200; }

                if (m_car1.position.X > 1200) { m_car1.position.X = -100; }
                if (m_car2.position.X > 1200) { m_car2.position.X = -100; }

                if (m_truck.position.X < -100) { m_truck.position.X = 1200; }
                if (m_truck1.position.X < -100) { m_truck1.position.X = 1200; }
                if (m_truck2.position.X < -100) { m_truck2.position.X = 1200; }

                if (m_trac.position.X > 1200) { m_trac.position.X = -100; }
                if (m_trac1.position.X > 1200) { m_trac1.position.X = -100; }

                // m_log and m_longlog wrap in both directions because the log surge can push them
                // right. The logs wrap further out than the vehicles, at -300, or -400 for
                // longlog1.
                if (m_longlog.position.X < -300) { m_longlog.position.X = 1200; }

                if (m_longlog.position.X > 1200) { m_longlog.position.X = -300; }
                if (m_log.position.X < -300) { m_log.position.X = 1200; }
                if (m_log.position.X > 1200) { m_log.position.X = -300; }

                if (m_log1.position.X > 1200) { m_log1.position.X = -300; }
                if (m_log2.position.X > 1200) { m_log2.position.X = -300; }

                if (m_longlog1.position.X < -400) { m_longlog1.position.X = 1300; }
                // River drift: a frog standing exactly on row 266 drifts 4 pixels left per frame,
                // on row 192 5 pixels right, and on row 118 6 pixels left. Exact comparison works
                // because vertical hops are whole multiples of 74 from 710 and the clamps keep Y
                // between 44 and 710.
                if (m_frogger.position.Y == 266)
                {
                    m_frogger.position -= new Vector2(4, 0);
                }
                if (m_frogger.position.Y == 192)
                {
                    m_frogger.position += new Vector2(5, 0);
                }
                if (m_frogger.position.Y == 118)
                {
                    m_frogger.position -= new Vector2(6, 0);
                }
                if (m_frog2.position.Y == 266)
                {
                    m_frog2.position -= new Vector2(4, 0);
                }
                if (m_frog2.position.Y == 192)
                {
                    m_frog2.position += new Vector2(5, 0);
                }
                if (m_frog2.position.Y == 118)
                {
                    m_frog2.position -= new Vector2(6, 0);
                }
                // A fish respawn draws a random spot: X in [125,925), and Y in [75,315) for the
                // upper fish or [325,625) for the lower. The snapping near the top of the running
                // section moves it onto a row on the next frame.
                if (fishy == 1)
                {
                    m_life.position.X = (float)rand.NextDouble() * 800 + 125;
                    m_life.position.Y = (float)rand.NextDouble() * 240 + 75;
                    fishy = 0;
                }
                if (fishy == 2)
                {
                    m_life1.position.X = (float)rand.NextDouble() * 800 + 125;
                    m_life1.position.Y = (float)rand.NextDouble() * 300 + 325;
                    fishy = 0;
                }
                // writing chooses the kind of goal a level uses. With 0 both fish are pushed
                // another 1500 pixels right each frame so they stay out of play. With 1 only fish
                // count, because the crossing checks below need 0 or 2. With 2 both fish and
                // crossings count.
                if (writing==0)
                {
                    m_life.position.X += 1500;
                    m_life1.position.X += 1500;
                }
                // A frog reaching the top row (Y 60 or less, which on the hop grid is 44) scores
                // one crossing and is sent back to the start, unless the goal is already met. The
                // roll in [1,3) picks one of the two crossing sounds.
                if (writing == 0 || writing == 2)
                {
                   if (m_frogger.position.Y <= 60 && score != bears)
                   {
                      scorechoose = (float)rand.NextDouble() * 2 + 1;
                      score = score + 1;
                      if (playersTwo == 1)
                      {
                            m_frogger.position.X = 400;
                            m_frogger.position.Y = 710;
                      }
                      if (playersTwo==0)
                        {
                            m_frogger.position.X = 512;
                            m_frogger.position.Y = 710;
                        }
                   }
                }
                // The second frog scores into the same counter and restarts at X 600.
                if (writing == 0 || writing == 2)
                {
                   if (m_frog2.position.Y <= 60 && score != bears)
                   {
                      scorechoose = (float)rand.NextDouble() * 2 + 1;
                      score = score + 1;
                      m_frog2.position.X = 600;
                      m_frog2.position.Y = 710;
                   }
                }
                // A frog that scored has already been sent back this frame. highlight is therefore
                // set only for a frog that reached the top without scoring, as happens once the
                // goal is met or on a fish-only level.
                if (m_frogger.position.Y <= 60 || m_frog2.position.Y<=60)
                {
                   highlight = 1;
                }
                else
                {
                   highlight = 0;
                }

                // Caps score at the level goal, so the equality checks in the level blocks below
                // can match.
                if (score > bears)
                {
                    score = bears;
                }

                if (scorechoose >= 1 && scorechoose < 2)
                {
                   scorewave.Play();
                    scorechoose = 0;
                }
                if (scorechoose >= 2 && scorechoose < 3)
                {
                   scorewave2.Play();
                   scorechoose = 0;
                }

                // Keeps both frogs between rows 44 and 710. For example, a down hop from the start
                // row would reach 784 and is pulled back to 710.
                if (m_frogger.position.Y > 710)
                {
                    m_frogger.position.Y = 710;
                }
                if (m_frogger.position.Y < 44)
                {
                    m_frogger.position.Y = 44;
                }
                if (m_frog2.position.Y > 710)
                {
                    m_frog2.position.Y = 710;
                }
                if (m_frog2.position.Y < 44)
                {
                    m_frog2.position.Y = 44;
                }
                // noggin is the chapter-end banner phase: 0 idle, 1 sliding in, 2 waiting for A.
                // In phase 2 the timer bar is held at X 512. nogger counts the frames a chapter's
                // final goal has been held, and it is incremented after this check, so phase 1
                // begins on the frame after the goal is first met.
                if (noggin == 2)

                {
                    m_redbar.position.X = 512;
                    A = 1;
                }
                if (nogger == 1)
                {
                    noggin = 1;
                }
                // For leveltimer values 1 to 125 after a level change, the timer bar is held at X
                // 512 and frog control stays locked. From 125 on, go is cleared and play begins.
                if (leveltimer >= 1 && leveltimer <= 125)
                {
                    m_redbar.position.X = 512;
                }
                if (leveltimer >= 125)
                {
                    go = 0;
                }
                // total is floored at zero here, before the level blocks below make their
                // deductions in this frame.
                if (total < 0)
                {
                    total = 0;
                }
                // Two-player chapter 1, level 1 met. total drops by one for each of X 150, -250
                // and -400 that the timer bar is still to the right of, so a bar at 200 takes off
                // three and one at -300 takes off one. The lane-swap group goes home, a new hazard
                // behaviour is drawn, and level 2 needs 8 crossings at 0.25 times difficulty, with
                // both frogs restarting at 400 and 600.
                if (level2 == 1 && score == bears)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }

                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    // restart 7 records that a game over from here resumes at the two-player first
                    // chapter screen, series 6.
                    restart = 7;
                    level2 = 2;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).25 * difficulty, 0);
                    bears = 8;
                    score = 0;
                    go = 1;
                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;

                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                }
                // Level 2 met: level 3 needs 5 crossings at bar speed 0.25 times difficulty.
                if (level2 == 2 && score == bears)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }

                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }

                    restart = 7;
                    level2 = 3;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;


                    m_redbar.velocity = new Vector2((float).25 * difficulty, 0);
                    bears = 5;
                    score = 0;
                    go = 1;
                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;

                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                }
                // Chapter 1's final goal is held. On each such frame both frogs are reset, control
                // stays locked, the rotation is told to stop and nogger counts up. In phase 1 the
                // banner slides 4 pixels per frame, so from its rest X of 0 it reaches 400 after
                // 100 frames and switches to phase 2. These effects continue until the next
                // chapter's level resets score.
                if (level2 == 3 && score == bears)
                {

                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;
                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                    stopsongs = 1;
                    nogger++;
                    go = 1;
                    if (noggin == 1)
                    {
                        m_redbar.position.X = 400;
                        m_bearnoggin.pos.X += 4;
                        m_bearnoggin1.pos.X += 4;
                        // playtimer counts slide frames so the victory theme (songs 11) is
                        // requested only on the first one. Phase 2 sets playtimer back to 0.
                        playtimer++;
                        if(playtimer==1)
                        {
                           songs=11;
                        }
                    }
                    if (m_bearnoggin.pos.X >= 400) { noggin = 2; }

                    // In phase 2, once A has been released, a new A press takes 3 from total,
                    // returns both banner sprites to their rest spots, sets the latch, and opens
                    // the next chapter screen, series 7. It also resumes the menu music that was
                    // paused when the chapter began.
                    if (displacement == 0)
                    {
                        if (noggin == 2)
                        {
                            m_bearnoggin.pos.X += 4;
                            m_bearnoggin1.pos.X += 4;
                            playtimer = 0;

                            if (currentState.Buttons.A == ButtonState.Pressed)
                            {

                                total -= 3;
                                m_bearnoggin.pos.X = 0;
                                m_bearnoggin1.pos.X = -10;
                                noggin = 0;
                                displacement = 1;
                                series = 7;
                                silverMatterInstance.Resume();
                            }
                        }
                    }
                }
                // Two-player fish chapter. Its levels count fish only, because writing is 1. Level
                // 4 met: level 5 needs 10 fish at speed 0.3 times difficulty.
                if (level2 == 4 && fish == need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level2 = 5;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).3 * difficulty, 0);
                    go = 1;
                    fish = 0;
                    need = 10;
                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;

                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                }
                // Level 5 met: level 6 needs 15 fish at speed 0.2 times difficulty.
                if (level2 == 5 && fish == need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level2 = 6;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).2 * difficulty, 0);
                    go = 1;
                    fish = 0;
                    need = 15;
                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;

                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                }
                // End of the fish chapter, with the same banner phases as chapter 1. The A press
                // in phase 2 branches on Guide.IsTrialMode: a trial plays VideoDemo under march 9,
                // which ends in a full reset to the main menu, and the full game takes 3 from
                // total and plays Video1 under march 4.
                if (level2 == 6 && fish == need)
                {

                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;
                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                    stopsongs = 1;
                    nogger++;
                    go = 1;
                    if (noggin == 1)
                    {
                        m_redbar.position.X = 400;
                        m_bearnoggin.pos.X += 4;
                        m_bearnoggin1.pos.X += 4;
                        playtimer++;
                        if(playtimer==1)
                        {
                           songs=11;
                        }
                    }
                    if (m_bearnoggin.pos.X >= 400) { noggin = 2; }

                    if (displacement == 0)
                    {
                        if (noggin == 2)
                        {
                            m_bearnoggin.pos.X += 4;
                            m_bearnoggin1.pos.X += 4;
                            playtimer = 0;
                            if (currentState.Buttons.A == ButtonState.Pressed)
                            {
                               if (Guide.IsTrialMode == true)
                               {
                                   noggin = 0;
                                   screen();
                                   player.Play(VideoDemo);
                                   march = 9;
                                   m_bearnoggin.pos.X = 0;
                                   m_bearnoggin1.pos.X = -10;
                                   displacement = 1;
                               }

                               if (Guide.IsTrialMode == false)
                               {
                                   total -= 3;
                                   m_bearnoggin.pos.X = 0;
                                   m_bearnoggin1.pos.X = -10;
                                   noggin = 0;
                                    screen();
                                    player.Play(Video1);
                                    displacement = 1;


                                    march = 4;
                                }
                            }
                        }
                    }
                }
                // When Video1 stops or B skips it, the screen is restored and the two-player third
                // chapter screen, series 8, opens. The && pairs bind before ||, so both
                // alternatives require march 4.
                if (march == 4 && player.State == MediaState.Stopped || march == 4 && currentState.Buttons.B == ButtonState.Pressed)
                {
                    resetScreen();
                    march = 0;
                    series = 8;
                    player.Stop();
                    silverMatterInstance.Resume();
                }
                // Two-player sun chapter: sun stays on so the sun spots are deadly. Level 7 met:
                // level 8 needs 9 crossings at 0.18 times difficulty.
                if (level2 == 7 && score == bears)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level2 = 8;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).18 * difficulty, 0);
                    bears = 9;
                    score = 0;
                    sun = 1;
                    go = 1;
                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;

                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                }
                // Level 8 met: level 9 needs 8 crossings at 0.26 times difficulty.
                if (level2 == 8 && score == bears)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level2 = 9;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).26 * difficulty, 0);
                    bears = 8;
                    score = 0;
                    sun = 1;
                    go = 1;
                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;

                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                }
                // End of the sun chapter. Dismissing the banner opens the fourth chapter screen,
                // series 9.
                if (level2 == 9 && score == bears)
                {

                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;
                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                    stopsongs = 1;
                    nogger++;
                    go = 1;
                    if (noggin == 1)
                    {
                        m_redbar.position.X = 400;
                        m_bearnoggin.pos.X += 4;
                        m_bearnoggin1.pos.X += 4;
                        playtimer++;
                        if(playtimer==1)
                        {
                           songs=11;
                        }
                    }
                    if (m_bearnoggin.pos.X >= 400) { noggin = 2; }

                    if (displacement == 0)
                    {
                        if (noggin == 2)
                        {
                            m_bearnoggin.pos.X += 4;
                            m_bearnoggin1.pos.X += 4;
                            playtimer = 0;

                            if (currentState.Buttons.A == ButtonState.Pressed)
                            {

                                total -= 3;
                                m_bearnoggin.pos.X = 0;
                                m_bearnoggin1.pos.X = -10;
                                noggin = 0;
                                displacement = 1;
                                series = 9;
                                silverMatterInstance.Resume();
                            }
                        }
                    }
                }
                // Two-player mixed chapter: both goals must be met. The tests use >= because fish
                // are not capped the way score is, so extra fish do not block the advance. Level
                // 10 met: level 11 needs 5 crossings and 12 fish at 0.17 times difficulty.
                if (level2 == 10 && score >= bears && fish >= need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level2 = 11;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).17 * difficulty, 0);
                    bears = 5;
                    score = 0;
                    fish = 0;
                    need = 12;
                    sun = 1;
                    go = 1;
                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;

                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                }
                // Level 11 met: level 12 needs 12 crossings and 12 fish at 0.15 times difficulty.
                if (level2 == 11 && score >= bears && fish >= need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level2 = 12;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).15 * difficulty, 0);
                    bears = 12;
                    score = 0;
                    fish = 0;
                    need = 12;
                    sun = 1;
                    go = 1;
                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;

                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                }
                // End of the mixed chapter. Dismissing the banner plays Video2 under march 6.
                if (level2 == 12 && score >= bears && fish >= need)
                {

                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;
                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                    stopsongs = 1;
                    nogger++;
                    go = 1;
                    if (noggin == 1)
                    {
                        m_redbar.position.X = 400;
                        m_bearnoggin.pos.X += 4;
                        m_bearnoggin1.pos.X += 4;
                        playtimer++;
                        if(playtimer==1)
                        {
                           songs=11;
                        }
                    }
                    if (m_bearnoggin.pos.X >= 400) { noggin = 2; }

                    if (displacement == 0)
                    {
                        if (noggin == 2)
                        {
                            m_bearnoggin.pos.X += 4;
                            m_bearnoggin1.pos.X += 4;
                            playtimer = 0;
                            if (currentState.Buttons.A == ButtonState.Pressed)
                            {
                                total -= 3;
                                m_bearnoggin.pos.X = 0;
                                m_bearnoggin1.pos.X = -10;
                                noggin = 0;
                                screen();
                                player.Play(Video2);
                                march = 6;
                                displacement = 1;
                            }
                        }
                    }
                }
                // When Video2 stops or B skips it, the final chapter screen, series 10, opens.
                if (march == 6 && player.State == MediaState.Stopped || march == 6 && currentState.Buttons.B == ButtonState.Pressed)
                {
                    march = 0;
                    series = 10;
                    resetScreen();
                    player.Stop();
                    silverMatterInstance.Resume();
                }
                // Final chapter: allgo stays on, so every hazard behaviour runs. Level 13 met:
                // level 14 needs 5 crossings and 9 fish at 0.12 times difficulty.
                if (level2 == 13 && score >= bears && fish >= need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    level2 = 14;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).12 * difficulty, 0);
                    bears = 5;
                    score = 0;
                    fish = 0;
                    need = 9;
                    sun = 1;
                    go = 1;
                    allgo = 1;
                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;

                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                }
                // Level 14 met: level 15 needs 21 crossings and 28 fish at 0.07 times difficulty.
                if (level2 == 14 && score >= bears && fish >= need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    level2 = 15;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).07 * difficulty, 0);
                    bears = 21;
                    score = 0;
                    fish = 0;
                    need = 28;
                    sun = 1;
                    go = 1;
                    allgo = 1;
                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;

                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                }
                // End of the game. The frog death state is also cleared. The banner's A press
                // stops the victory theme, plays Video3 under march 7, and sets gameover 2 to
                // start the ending sequence.
                if (level2 == 15 && score >= bears && fish >= need)
                {
                    death = 0;
                    m_frog2.position.X = 600;
                    m_frog2.position.Y = 710;
                    m_frogger.position.X = 400;
                    m_frogger.position.Y = 710;
                    stopsongs = 1;
                    nogger++;
                    go = 1;
                    if (noggin == 1)
                    {
                        m_redbar.position.X = 400;
                        m_bearnoggin.pos.X += 4;
                        m_bearnoggin1.pos.X += 4;
                        playtimer++;
                        if(playtimer==1)
                        {
                           songs=11;
                        }
                    }
                    if (m_bearnoggin.pos.X >= 400) { noggin = 2; }

                    if (displacement == 0)
                    {
                        if (noggin == 2)
                        {
                            m_bearnoggin.pos.X += 4;
                            m_bearnoggin1.pos.X += 4;
                            playtimer = 0;
                            if (currentState.Buttons.A == ButtonState.Pressed)
                            {
                                total -= 3;
                                displacement = 1;
                                m_bearnoggin.pos.X = 0;
                                m_bearnoggin1.pos.X = -10;
                                noggin = 0;
                                polarVictoryInstance.Stop();
                                march = 7;
                                gameover = 2;
                                screen();
                                player.Play(Video3);
                            }
                        }
                    }
                }
                // The single-player campaign has the same chapters as the two-player one, with its
                // own goals and one frog restarting at X 512. Level 1 met: level 2 needs 5
                // crossings at 0.25 times difficulty, and restart 6 sends a game over back to
                // chapter 1.
                if (level == 1 && score == bears)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    restart = 6;
                    level = 2;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).25 * difficulty, 0);
                    bears = 5;
                    score = 0;
                    go = 1;
                }
                // Level 2 met: level 3 needs 4 crossings at 0.31 times difficulty.
                if (level == 2 && score == bears)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level = 3;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).31 * difficulty, 0);
                    bears = 4;
                    score = 0;
                    go = 1;
                }
                // End of single-player chapter 1. The banner phases work as in two-player mode,
                // but only m_bearnoggin moves. Dismissing it opens the chapter 2 screen, series 2.
                if (level == 3 && score == bears)
                {

                    m_frogger.position.X = 512;
                    m_frogger.position.Y = 710;
                    stopsongs = 1;
                    nogger++;
                    go = 1;
                    if (noggin == 1)
                    {
                        m_redbar.position.X = 400;
                        m_bearnoggin.pos.X += 4;
                        playtimer++;
                        if(playtimer==1)
                        {
                           songs=11;
                        }
                    }
                    if (m_bearnoggin.pos.X >= 400) { noggin = 2; }

                    if (noggin == 2)
                    {
                        m_bearnoggin.pos.X += 4;
                        playtimer = 0;
                        if (displacement == 0)
                        {
                            if (currentState.Buttons.A == ButtonState.Pressed)
                            {
                                total -= 3;
                                m_bearnoggin.pos.X = 0;
                                noggin = 0;
                                displacement = 1;
                                series = 2;
                                silverMatterInstance.Resume();
                            }
                        }
                    }
                }
                // Single-player fish chapter. Level 4 met: level 5 needs 6 fish at 0.3 times
                // difficulty.
                if (level == 4 && fish == need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level = 5;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).3 * difficulty, 0);
                    go = 1;
                    fish = 0;
                    need = 6;
                    m_frogger.position.X = 512;
                    m_frogger.position.Y = 710;
                }
                // Level 5 met: level 6 needs 9 fish at 0.2 times difficulty.
                if (level == 5 && fish == need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level = 6;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).2 * difficulty, 0);
                    go = 1;
                    fish = 0;
                    need = 9;
                    m_frogger.position.X = 512;
                    m_frogger.position.Y = 710;
                }
                // End of the fish chapter. A trial plays VideoDemo under march 9 and the full game
                // plays Video1 under march 3.
                if (level == 6 && fish == need)
                {

                    m_frogger.position.X = 512;
                    m_frogger.position.Y = 710;
                    stopsongs = 1;
                    nogger++;
                    go = 1;
                    if (noggin == 1)
                    {
                        m_redbar.position.X = 400;
                        m_bearnoggin.pos.X += 4;
                        playtimer++;
                        if(playtimer==1)
                        {
                           songs=11;
                        }
                    }
                    if (m_bearnoggin.pos.X >= 400) { noggin = 2; }

                    if (displacement == 0)
                    {
                        if (noggin == 2)
                        {
                            m_bearnoggin.pos.X += 4;
                            playtimer = 0;
                            if (currentState.Buttons.A == ButtonState.Pressed)
                            {
                               if (Guide.IsTrialMode == true)
                               {
                                   noggin = 0;
                                   screen();
                                   player.Play(VideoDemo);
                                   m_bearnoggin.pos.X = 0;
                                   m_bearnoggin1.pos.X = -10;
                                   march = 9;
                                   displacement = 1;
                               }

                               if (Guide.IsTrialMode == false)
                               {
                                   total -= 3;
                                   m_bearnoggin.pos.X = 0;
                                   noggin = 0;
                                   screen();
                                   player.Play(Video1);
                                   march = 3;
                                   displacement = 1;
                               }
                            }
                        }
                    }
                }

                // march 9 is the trial demo. The game stays unpaused while it plays, and B does
                // not skip it.
                if (march == 9)
                {
                    paused = 0;
                }
                // When the demo stops, every campaign field goes back to its menu value, start 0
                // reopens the main menu, and stopsongs silences the rotation. whichPlayer and
                // player2 are left as they are, so the same pads stay bound.
                if (march == 9 && player.State == MediaState.Stopped)
                {
                    resetScreen();
                    player.Stop();
                    m_bearnoggin.pos.X = 0;
                    m_bearnoggin1.pos.X = -10;
                    extrasun = 0;
                    march = 0;
                    paused = 0;
                    displacement = 1;
                    playtimer = 0;
                    level2 = 0;
                    playersTwo = 0;
                    thankyou = 0;
                    revisitInstance.Stop();
                    noggin = 0;
                    nogger = 0;
                    frozenFaithInstance.Stop();
                    maps = 0;
                    series = 0;
                    special = 0;
                    total = 0;
                    allgo = 0;
                    start = 0;
                    howto = 0;
                    m_pick.position.X = 275;
                    m_pick.position.Y = 475;
                    m_redbar.velocity = new Vector2(0, 0);
                    m_redbar.position.X = 512;
                    bears = 0;
                    level = 0;
                    score = 0;
                    gameover = 0;
                    chooser = 0;

                    bears = 0;
                    score = 0;
                    writing = 0;
                    fish = 0;
                    need = 0;
                    sun = 0;
                    fishy = 0;

                    pausecheck = 0;
                    A = 0;
                    silverMatterInstance.Resume();
                    stopsongs = 1;
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;
                    }
                }
                // When Video1 stops or B skips it in single-player, the chapter 3 screen, series
                // 3, opens.
                if (march == 3 && player.State == MediaState.Stopped || march == 3 && currentState.Buttons.B == ButtonState.Pressed)
                {
                    series = 3;

                    march = 0;
                    resetScreen();
                    player.Stop();
                    silverMatterInstance.Resume();
                }
                // Single-player sun chapter. Level 7 met: level 8 needs 6 crossings at 0.18 times
                // difficulty.
                if (level == 7 && bears == score)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level = 8;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).18 * difficulty, 0);
                    bears = 6;
                    score = 0;
                    sun = 1;
                    go = 1;
                }
                // Level 8 met: level 9 needs 4 crossings at 0.26 times difficulty.
                if (level == 8 && bears == score)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level = 9;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;
                    m_redbar.velocity = new Vector2((float).26 * difficulty, 0);
                    bears = 4;
                    score = 0;
                    sun = 1;
                    go = 1;
                }
                // End of the sun chapter. Dismissing the banner opens the chapter 4 screen, series
                // 4.
                if (level == 9 && bears == score)
                {

                    m_frogger.position.X = 512;
                    m_frogger.position.Y = 710;
                    stopsongs = 1;
                    nogger++;
                    go = 1;
                    if (noggin == 1)
                    {
                        m_redbar.position.X = 400;
                        m_bearnoggin.pos.X += 4;
                        playtimer++;
                        if(playtimer==1)
                        {
                           songs=11;
                        }
                    }
                    if (m_bearnoggin.pos.X >= 400) { noggin = 2; }

                    if (displacement == 0)
                    {
                        if (noggin == 2)
                        {
                            m_bearnoggin.pos.X += 4;
                            playtimer = 0;
                            if (currentState.Buttons.A == ButtonState.Pressed)
                            {



                                m_bearnoggin.pos.X = 0;
                                noggin = 0;
                                total -= 3;
                                displacement = 1;
                                series = 4;
                                silverMatterInstance.Resume();
                            }
                        }
                    }
                }
                // Single-player mixed chapter. Level 10 met: level 11 needs 4 crossings and 8 fish
                // at 0.17 times difficulty.
                if (level == 10 && bears <= score && fish >= need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level = 11;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).17 * difficulty, 0);
                    bears = 4;
                    score = 0;
                    fish = 0;
                    need = 8;
                    sun = 1;
                    go = 1;
                    m_frogger.position.X = 512;
                    m_frogger.position.Y = 710;
                }
                // Level 11 met: level 12 needs 6 crossings and 6 fish at 0.15 times difficulty.
                if (level == 11 && bears <= score && fish >= need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    level = 12;
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).15 * difficulty, 0);
                    bears = 6;
                    score = 0;
                    fish = 0;
                    need = 6;
                    sun = 1;
                    go = 1;
                    m_frogger.position.X = 512;
                    m_frogger.position.Y = 710;
                }
                // End of the mixed chapter. Dismissing the banner plays Video2 under march 5.
                if (level == 12 && bears <= score && fish >= need)
                {

                    m_frogger.position.X = 512;
                    m_frogger.position.Y = 710;
                    stopsongs = 1;
                    nogger++;
                    go = 1;
                    if (noggin == 1)
                    {
                        m_redbar.position.X = 400;
                        m_bearnoggin.pos.X += 4;
                        playtimer++;
                        if(playtimer==1)
                        {
                           songs=11;
                        }
                    }
                    if (m_bearnoggin.pos.X >= 400) { noggin = 2; }

                    if (displacement == 0)
                    {
                        if (noggin == 2)
                        {
                            m_bearnoggin.pos.X += 4;
                            playtimer = 0;
                            if (currentState.Buttons.A == ButtonState.Pressed)
                            {


                                total -= 3;
                                m_bearnoggin.pos.X = 0;
                                noggin = 0;
                                displacement = 1;
                                screen();
                                player.Play(Video2);
                                march = 5;
                            }
                        }
                    }
                }
                // When Video2 stops or B skips it, the final chapter screen, series 5, opens.
                if (march == 5 && player.State == MediaState.Stopped || march == 5 && currentState.Buttons.B == ButtonState.Pressed)
                {
                    series = 5;
                    march = 0;
                    resetScreen();
                    player.Stop();
                    silverMatterInstance.Resume();
                }
                // Single-player final chapter with allgo on. Level 13 met: level 14 needs 3
                // crossings and 6 fish at 0.12 times difficulty.
                if (level == 13 && bears <= score && fish >= need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    level = 14;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).12 * difficulty, 0);
                    bears = 3;
                    score = 0;
                    fish = 0;
                    need = 6;
                    sun = 1;
                    go = 1;
                    allgo = 1;
                    m_frogger.position.X = 512;
                    m_frogger.position.Y = 710;
                }
                // Level 14 met: level 15 needs 10 crossings and 16 fish at 0.07 times difficulty.
                if (level == 14 && bears <= score && fish >= need)
                {
                    if (m_redbar.position.X > 150) { total--; }
                    if (m_redbar.position.X > -250) { total--; }
                    if (m_redbar.position.X > -400) { total--; }
                    if (m_truck.position.Y != 488)
                    {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                    }
                    chooser = (float)rand.NextDouble() * 5 + 1;
                    level = 15;
                    leveltimer = 0;

                    m_redbar.velocity = new Vector2((float).07 * difficulty, 0);
                    bears = 10;
                    score = 0;
                    fish = 0;
                    need = 16;
                    sun = 1;
                    go = 1;
                    allgo = 1;
                    m_frogger.position.X = 512;
                    m_frogger.position.Y = 710;
                }
                // End of the single-player game. It works like the two-player ending, except that
                // the bar is held at X 512 during the slide.
                if (level == 15 && bears <= score && fish >= need)
                {
                    death = 0;
                    m_frogger.position.X = 512;
                    m_frogger.position.Y = 710;
                    stopsongs = 1;
                    nogger++;
                    go = 1;
                    if (noggin == 1)
                    {
                        m_redbar.position.X = 512;
                        m_bearnoggin.pos.X += 4;
                        playtimer++;
                        if(playtimer==1)
                        {
                           songs=11;
                        }
                    }
                    if (m_bearnoggin.pos.X >= 400) { noggin = 2; }

                    if (displacement == 0)
                    {
                        if (noggin == 2)
                        {
                            m_bearnoggin.pos.X += 4;
                            playtimer = 0;
                            if (currentState.Buttons.A == ButtonState.Pressed)
                            {
                                displacement = 1;
                                total -= 3;
                                m_bearnoggin.pos.X = 0;
                                polarVictoryInstance.Stop();
                                march = 7;
                                gameover = 2;
                                screen();
                                player.Play(Video3);
                                noggin = 0;
                            }
                        }
                    }
                }
               // gameover 2 is the ending sequence. When Video3 stops or B skips it, the revisit
               // music starts and maps 6 is shown. Each later A press needs the latch clear first.
               // Those presses move from maps 6 to the thank-you page (thankyou 1), then to the
               // credits (Credit 1), and finally to a full reset.
               if(gameover==2)
               {
                  m_redbar.position.X = 512;
                   if (march == 7 && player.State == MediaState.Stopped || march == 7 && currentState.Buttons.B == ButtonState.Pressed)
                   {
                       displacement = 1; 
                       resetScreen();
                       player.Stop();
                       revisitInstance.Play();
                       march = 0;
                       maps = 6;
                   }
               if(displacement==0)
               if(maps==6)
               {
                   if (currentState.Buttons.A == ButtonState.Pressed)
                   {
                       displacement = 1;
                       thankyou = 1; A = 1;
                      }

               }
               // maps is cleared once the thank-you page is up, so the maps 6 step stops firing.
               if(thankyou==1)
               {
                   maps = 0;
               }
               if(thankyou==1&&displacement==0)
               if(march==0)
               {
                   if (currentState.Buttons.A == ButtonState.Pressed)
                   {
                   displacement = 1;
                    thankyou = 0; Credit = 1; 
                   }
               }
               // The last A press on the credits stops the video player and runs the same full
               // reset as the end of the trial demo, returning to the main menu.
               if(Credit==1)
               if(displacement==0)
               {
                    if (currentState.Buttons.A == ButtonState.Pressed)
                    {
                        player.Stop();
                        Credit = 0;
                        m_bearnoggin.pos.X = 0;
                        m_bearnoggin1.pos.X = -10;
                        extrasun = 0;
                        march = 0;
                        paused = 0;
                        displacement = 1;
                        playtimer = 0;
                        level2 = 0;
                        playersTwo = 0;
                        thankyou = 0;
                        revisitInstance.Stop();
                        noggin = 0;
                        nogger = 0;
                        frozenFaithInstance.Stop();
                        maps = 0;
                        series = 0;
                        special = 0;
                        total = 0;
                        allgo = 0;
                        start = 0;
                        howto = 0;
                        m_pick.position.X = 275;
                        m_pick.position.Y = 475;
                        m_redbar.velocity = new Vector2(0, 0);
                        m_redbar.position.X = 512;
                        bears = 0;
                        level = 0;
                        score = 0;
                        gameover = 0;
                        chooser = 0;

                        bears = 0;
                        score = 0;
                        writing = 0;
                        fish = 0;
                        need = 0;
                        sun = 0;
                        fishy = 0;

                        pausecheck = 0;
                        A = 0;
                        silverMatterInstance.Resume();
                        stopsongs = 1;
                        if (m_truck.position.Y != 488)
                        {
                            m_truck.position.Y = 488;
                            m_truck1.position.Y = 488;
                            m_truck2.position.Y = 488;

                            m_car1.position.Y = 562;
                            m_car2.position.Y = 562;
                        }
                    }
                }
               }
              

                // Time-out during a campaign (start 3): once the timer bar reaches X -512 the game
                // is lost. From X 512 at 0.25 pixels per frame that takes 4096 frames, or about
                // 2409 at difficulty 1.7. While the bar stays there, playtimer counts frames:
                // frame 1 requests squished2 and frame 3 requests the game-over theme. The frogs
                // go back to the bottom row and death 2 keeps the first frog still.
                if (start == 3)
                {
                   if (m_redbar.position.X<=-512)
                   {
                      playtimer++;
                      gameover=1;
                      if(playersTwo==0)
                      {
                          m_frogger.position.X = 512;
                          m_frogger.position.Y = 710;
                      }
                      if(playersTwo==1)
                      {
                          m_frogger.position.X = 512;
                          m_frogger.position.Y = 710;
                          m_frog2.position.X = 600;
                          m_frog2.position.Y = 710;
                      }
                      if(playtimer==1)
                      {deathchoose=1;}
                      if(playtimer==3)
                      {
                      songs=10;
                      }
                    }
                       if(gameover==1)
                       death=2;
                    }
                   
            // Game-over screen. An A press after release stops the game-over theme, resumes the
            // menu music, clears the lost state and opens the chapter screen recorded in restart,
            // so play resumes at the start of the lost chapter. For example, restart 2, stored
            // when chapter 3 starts, reopens series 3. Restart 6 and 4 reset total to 0; the other
            // values add 10.
            if (gameover == 1)
            {
               A = 1;
               if (restart == 6)
               {
                   if (displacement == 0)
                   {
                       if (currentState.Buttons.A == ButtonState.Pressed)
                       {
                           frozenFaithInstance.Stop();
                           silverMatterInstance.Resume();
                           playtimer = 0;
                           total = 0;
                           series = 1;
                           death = 0;
                           gameover = 0;
                           stopsongs = 1;
                           A = 0;
                           go = 1;
                           displacement = 1;
                       }
                   }
               }
               if (restart == 1)
               {
                  if (displacement == 0)
                  {
                     if (currentState.Buttons.A == ButtonState.Pressed)
                     {
                         frozenFaithInstance.Stop();
                        silverMatterInstance.Resume();
                        playtimer = 0;
                        total += 10;
                        series = 2;
                        death = 0;
                        gameover = 0;
                        stopsongs = 1;
                        A = 0;
                        go = 1;
                        displacement = 1;
                     }
                  }
               }
               if (restart == 2)
               {
                  if (displacement == 0)
                  {
                     if (currentState.Buttons.A == ButtonState.Pressed)
                     {
                        frozenFaithInstance.Stop();
                        silverMatterInstance.Resume();
                        playtimer = 0;
                        total += 10;
                        series = 3;
                        death = 0;
                        gameover = 0;
                        stopsongs = 1;
                        A = 0;
                        go = 1;
                        displacement = 1;
                     }
                  }
               }

               if (restart == 3)
               {
                  if (displacement == 0)
                  {
                     if (currentState.Buttons.A == ButtonState.Pressed)
                     {
                        frozenFaithInstance.Stop();
                        silverMatterInstance.Resume();
                        playtimer = 0;
                        total += 10;
                        series = 4;
                        death = 0;
                        gameover = 0;
                        stopsongs = 1;
                        A = 0;
                        go = 1;
                        displacement = 1;
                     }
                  }
               }

               if (restart == 4)
               {
                  if (displacement == 0)
                  {
                     if (currentState.Buttons.A == ButtonState.Pressed)
                     {
                        frozenFaithInstance.Stop();
                        silverMatterInstance.Resume();
                        playtimer = 0;
                        total = 0;
                        series = 5;
                        death = 0;
                        gameover = 0;
                        stopsongs = 1;
                        A = 0;
                        go = 1;
                        displacement = 1;
                     }
                  }
               }

               if (restart == 7)
               {
                  if (displacement == 0)
                  {
                     if (currentState.Buttons.A == ButtonState.Pressed)
                     {
                        frozenFaithInstance.Stop();
                        silverMatterInstance.Resume();
                        playtimer = 0;
                        total += 10;
                        series = 6;
                        death = 0;
                        gameover = 0;
                        stopsongs = 1;
                        A = 0;
                        go = 1;
                        displacement = 1;
                     }
                  }
               }

               if (restart == 8)
               {
                  if (displacement == 0)
                  {
                     if (currentState.Buttons.A == ButtonState.Pressed)
                     {
                        frozenFaithInstance.Stop();
                        silverMatterInstance.Resume();
                        playtimer = 0;
                        total += 10;
                        series = 7;
                        death = 0;
                        gameover = 0;
                        stopsongs = 1;
                        A = 0;
                        go = 1;
                        displacement = 1;
                     }
                  }
               }

               if (restart == 9)
               {
                  if (displacement == 0)
                  {
                     if (currentState.Buttons.A == ButtonState.Pressed)
                     {
                        frozenFaithInstance.Stop();
                        silverMatterInstance.Resume();
                        playtimer = 0;
                        total += 10;
                        series = 8;
                        death = 0;
                        gameover = 0;
                        stopsongs = 1;
                        A = 0;
                        go = 1;
                        displacement = 1;
                     }
                  }
               }
               if (restart == 10)
               {
                  if (displacement == 0)
                  {
                     if (currentState.Buttons.A == ButtonState.Pressed)
                     {
                        frozenFaithInstance.Stop();
                        silverMatterInstance.Resume();
                        playtimer = 0;
                        total += 10;
                        series = 9;
                        death = 0;
                        gameover = 0;
                        stopsongs = 1;
                        A = 0;
                        go = 1;
                        displacement = 1;
                     }
                  }
                }

               if (restart == 11)
               {
                  if (displacement == 0)
                  {
                     if (currentState.Buttons.A == ButtonState.Pressed)
                     {
                        frozenFaithInstance.Stop();
                        silverMatterInstance.Resume();
                        playtimer = 0;
                        total += 10;
                        series = 10;
                        death = 0;
                        gameover = 0;
                        stopsongs = 1;
                        A = 0;
                        go = 1;
                        displacement = 1;
                    }
                  }
                }
            }

            // Chapter screens come in pairs. A series value is the screen shown after a chapter
            // ends or a game is lost, and an A press there sets the matching maps value. An A
            // press on that maps screen starts the chapter's first level. maps 1 starts
            // single-player chapter 1 with 3 crossings at 0.25 times difficulty and restart 6,
            // asks for a rotation track and pauses the menu music.
            if (maps == 1)
            {
               m_redbar.position.X = 512;

               if (displacement == 0)
               {
                  if (currentState.Buttons.A == ButtonState.Pressed)
                  {
                     maps = 0;
                     if (m_truck.position.Y != 488)
                     {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                     }
                     restart = 6;
                     gameover = 0;
                     death = 0;
                     go = 1;
                     leveltimer = 0;
                     level = 1;
                     bears = 3;
                     score = 0;
                     m_redbar.position.X = 512;
                     m_redbar.velocity = new Vector2((float)(.25*difficulty), 0);
                     m_frogger.position.X = 512;
                     m_frogger.position.Y = 710;
                     series = 0;
                     songchoice = 1;
                     A = 0;
                     silverMatterInstance.Pause();
                  }
               }
            }
            // series is not cleared when its maps screen opens, so this block keeps the bar held
            // and the frogs locked until the maps press clears it. The latch set here makes maps 1
            // wait for a fresh press.
            if (series == 1)
            {
               go = 1;
               m_redbar.position.X = 512;
               if (displacement == 0)
               {
                  if (currentState.Buttons.A == ButtonState.Pressed)
                  {
                     maps = 1;
					 displacement = 1;
                  }
               }
            }
            // maps 2 starts single-player chapter 2, the fish chapter. It sets writing 1, a first
            // goal of 4 fish at 0.21, fishy 1 to place the first fish, restart 1, and clears
            // nogger for the next banner. The A test comes before the latch test here, which has
            // the same effect as the other order.
            if (maps == 2)
            {
               go = 1;
                m_redbar.position.X = 512;
                if (currentState.Buttons.A == ButtonState.Pressed)
                {
					if (displacement == 0)
					{
                     if (m_truck.position.Y != 488)
                     {
                        m_truck.position.Y = 488;
                        m_truck1.position.Y = 488;
                        m_truck2.position.Y = 488;

                        m_car1.position.Y = 562;
                        m_car2.position.Y = 562;

                        timer1 = 0;
                     }
                     maps = 0;
                     gameover = 0;
                     death = 0;
                     restart = 1;
                     level = 4;
                     chooser = (float)rand.NextDouble() * 5 + 1;
                     leveltimer = 0;

                     m_redbar.velocity = new Vector2((float).21 * difficulty, 0);
                     m_frogger.position.X = 512;
                     m_frogger.position.Y = 710;
                     fish = 0;
                     score = 0;
                     need = 4;
                     go = 1;
                     fishy = 1;
                     writing = 1;
                     series = 0;
                     songchoice = 1;
                     nogger = 0;
                     A = 0;
                     silverMatterInstance.Pause();
					}
                }
            }
            // series 2 leads to maps 2. The same pattern repeats below: series 3, 4 and 5 lead to
            // maps 3, 4 and 5, and the two-player series 6 to 10 lead to maps 7 to 11.
            if (series == 2)
            {
               go = 1;
               m_redbar.position.X = 512;
               if (displacement == 0)
               {
                  if (currentState.Buttons.A == ButtonState.Pressed)
                  {
                     maps = 2;
					 displacement = 1;
                  }
               }
            }
            // maps 3 starts single-player chapter 3: sun spots on, fish hidden again (writing 0),
            // 4 crossings at 0.17 times difficulty, restart 2.
            if (maps == 3)
            {
               m_redbar.position.X = 512;
                if (currentState.Buttons.A == ButtonState.Pressed)
                {
                    if (displacement == 0)
                    {
                        if (m_truck.position.Y != 488)
                        {
                            m_truck.position.Y = 488;
                            m_truck1.position.Y = 488;
                            m_truck2.position.Y = 488;

                            m_car1.position.Y = 562;
                            m_car2.position.Y = 562;

                            timer1 = 0;
                        }


                        nogger = 0;
                        maps = 0;
                        gameover = 0;
                        death = 0;
                        series = 0;
                        restart = 2;
                        level = 7;
                        chooser = (float)rand.NextDouble() * 5 + 1;
                        leveltimer = 0;


                        m_redbar.velocity = new Vector2((float).17 * difficulty, 0);
                        bears = 4;
                        score = 0;
                        sun = 1;
                        fishy = 0;
                        writing = 0;
                        go = 1;

                        m_frogger.position.X = 512;
                        m_frogger.position.Y = 710;
                        songchoice = 1;
                        A = 0;
                         silverMatterInstance.Pause();
                     }
                  }
               }
            
            if (series == 3)
            {
               go = 1;
               m_redbar.position.X = 512;
               if (displacement == 0)
               {
                  if (currentState.Buttons.A == ButtonState.Pressed)
                  {
                     maps = 3;
                     displacement = 1;
                  }
               }
            }
            // maps 4 starts single-player chapter 4, which needs both 3 crossings and 3 fish
            // (writing 2) at 0.23 times difficulty with restart 3. The bar is held at X 400 on
            // this screen instead of 512.
            if (maps == 4)
            {
                m_redbar.position.X = 400;
                if (currentState.Buttons.A == ButtonState.Pressed)
                {
                    if (displacement == 0)
                    {
                        if (m_truck.position.Y != 488)
                        {
                            m_truck.position.Y = 488;
                            m_truck1.position.Y = 488;
                            m_truck2.position.Y = 488;

                            m_car1.position.Y = 562;
                            m_car2.position.Y = 562;

                            timer1 = 0;
                        }

                        nogger = 0;
                        maps = 0;
                        gameover = 0;
                        death = 0;
                        series = 0;
                        restart = 3;
                        level = 10;
                        chooser = (float)rand.NextDouble() * 5 + 1;
                        leveltimer = 0;

                        m_redbar.velocity = new Vector2((float).23 * difficulty, 0);
                        bears = 3;
                        score = 0;
                        writing = 2;
                        fish = 0;
                        need = 3;
                        sun = 1;
                        fishy = 1;
                        go = 1;
                        m_frogger.position.X = 512;
                        m_frogger.position.Y = 710;
                        songchoice = 1;
                        A = 0;
                         silverMatterInstance.Pause();
                     }
                  }
               }
            if (series == 4)
            {
               go = 1;
                m_redbar.position.X = 512;
                if (displacement == 0)
               {
                  if (currentState.Buttons.A == ButtonState.Pressed)
                  {
                     maps = 4;
                     displacement = 1;
                  }
               }
            }
            // maps 5 starts single-player chapter 5. allgo runs every hazard behaviour, so special
            // is turned off and chooser ends at 0. The goal is 2 crossings and 2 fish at 0.12
            // times difficulty, with restart 4.
            if (maps == 5)
            {
                m_redbar.position.X = 512;
                if (currentState.Buttons.A == ButtonState.Pressed)
                {
                    if (displacement == 0)
                    {

                        if (m_truck.position.Y != 488)
                        {
                            m_truck.position.Y = 488;
                            m_truck1.position.Y = 488;
                            m_truck2.position.Y = 488;

                            m_car1.position.Y = 562;
                            m_car2.position.Y = 562;

                            timer1 = 0;
                        }
                        nogger = 0;
                        maps = 0;

                        special = 0;
                        allgo = 1;
                        death = 0;
                        chooser = (float)rand.NextDouble() * 5 + 1;
                        gameover = 0;
                        series = 0;
                        restart = 4;
                        chooser = 0;
                        level = 13;
                        leveltimer = 0;

                        m_redbar.velocity = new Vector2((float).12 * difficulty, 0);
                        bears = 2;
                        score = 0;
                        fish = 0;
                        need = 2;
                        sun = 1;
                        go = 1;
                        m_frogger.position.X = 512;
                        m_frogger.position.Y = 710;
                        songchoice = 1;
                        A = 0;
                         silverMatterInstance.Pause();
                     }
                  }
               }

            if (series == 5)
            {
               go = 1;
               m_redbar.position.X = 512;
               if (displacement == 0)
               {
                  if (currentState.Buttons.A == ButtonState.Pressed)
                  {
                     maps = 5;
                     displacement = 1;
                  }
               }
            }
            // maps 7 starts two-player chapter 1: 5 crossings at 0.27 times difficulty, frogs at X
            // 400 and 600, restart 7.
            if (maps == 7)
            {
                m_redbar.position.X = 512;
                if (currentState.Buttons.A == ButtonState.Pressed)
                {
                    if (displacement == 0)
                    {
                        maps = 0;
                        if (m_truck.position.Y != 488)
                        {
                            m_truck.position.Y = 488;
                            m_truck1.position.Y = 488;
                            m_truck2.position.Y = 488;

                            m_car1.position.Y = 562;
                            m_car2.position.Y = 562;

                            timer1 = 0;
                        }
                        restart = 7;
                        gameover = 0;
                        death = 0;
                        go = 1;
                        leveltimer = 0;
                        level2 = 1;
                        bears = 5;
                        score = 0;
                        m_redbar.position.X = 512;

                        m_redbar.velocity = new Vector2((float).27 * difficulty, 0);
                        m_frog2.position.X = 600;
                        m_frog2.position.Y = 710;

                        m_frogger.position.X = 400;
                        m_frogger.position.Y = 710;

                        series = 0;
                        songchoice = 1;
                        A = 0;
                        silverMatterInstance.Pause();
                     }
                  }
               }
            if (series == 6)
            {
               go = 1;
               m_redbar.position.X = 512;
               if (displacement == 0)
               {
                  if (currentState.Buttons.A == ButtonState.Pressed)
                  {
                     maps = 7;
                     displacement = 1;
                  }
               }
            }
            // maps 8 starts the two-player fish chapter: 6 fish at 0.21 times difficulty, restart
            // 8.
            if (maps == 8)
            {
                m_redbar.position.X = 512;
                if (currentState.Buttons.A == ButtonState.Pressed)
                {
                    if (displacement == 0)
                    {
                        if (m_truck.position.Y != 488)
                        {
                            m_truck.position.Y = 488;
                            m_truck1.position.Y = 488;
                            m_truck2.position.Y = 488;

                            m_car1.position.Y = 562;
                            m_car2.position.Y = 562;

                            timer1 = 0;
                        }
                        maps = 0;
                        gameover = 0;
                        death = 0;
                        restart = 8;
                        level2 = 4;
                        chooser = (float)rand.NextDouble() * 5 + 1;
                        leveltimer = 0;

                        m_redbar.velocity = new Vector2((float).21 * difficulty, 0);
                        m_frog2.position.X = 600;
                        m_frog2.position.Y = 710;

                        m_frogger.position.X = 400;
                        m_frogger.position.Y = 710;
                        fish = 0;
                        score = 0;
                        need = 6;
                        go = 1;
                        fishy = 1;
                        writing = 1;
                        series = 0;
                        songchoice = 1;
                        nogger = 0;
                        A = 0;
                        silverMatterInstance.Pause();
                     }
                  }
               }
            if (series == 7)
            {
               go = 1;
               m_redbar.position.X = 512;
               if (displacement == 0)
               {
                  if (currentState.Buttons.A == ButtonState.Pressed)
                  {
                     maps = 8;
                     displacement = 1;
                  }
               }
            }
            // maps 9 starts the two-player sun chapter: 6 crossings at 0.17 times difficulty,
            // restart 9.
            if (maps == 9)
            {
                m_redbar.position.X = 512;
                if (currentState.Buttons.A == ButtonState.Pressed)
                {
                    if (displacement == 0)
                    {
                        if (m_truck.position.Y != 488)
                        {
                            m_truck.position.Y = 488;
                            m_truck1.position.Y = 488;
                            m_truck2.position.Y = 488;

                            m_car1.position.Y = 562;
                            m_car2.position.Y = 562;

                            timer1 = 0;
                        }
                        nogger = 0;
                        maps = 0;
                        gameover = 0;
                        death = 0;
                        series = 0;
                        restart = 9;
                        level2 = 7;
                        chooser = (float)rand.NextDouble() * 5 + 1;
                        leveltimer = 0;

                        m_redbar.velocity = new Vector2((float).17 * difficulty, 0);
                        bears = 6;
                        score = 0;
                        sun = 1;
                        fishy = 0;
                        writing = 0;
                        go = 1;
                        m_frog2.position.X = 600;
                        m_frog2.position.Y = 710;

                        m_frogger.position.X = 400;
                        m_frogger.position.Y = 710;
                        songchoice = 1;
                        A = 0;
                        silverMatterInstance.Pause();
                     }
                  }
               }

            if (series == 8)
            {
               go = 1;
               m_redbar.position.X = 512;
               if (displacement == 0)
               {
                  if (currentState.Buttons.A == ButtonState.Pressed)
                  {
                     maps = 9;
                     displacement = 1;
                  }
               }
            }
            // maps 10 starts the two-player mixed chapter: 4 crossings and 5 fish at 0.23 times
            // difficulty, restart 10.
            if (maps == 10)
            {
                m_redbar.position.X = 512;
                if (currentState.Buttons.A == ButtonState.Pressed)
                {
                    if (displacement == 0)
                    {
                        if (m_truck.position.Y != 488)
                        {
                            m_truck.position.Y = 488;
                            m_truck1.position.Y = 488;
                            m_truck2.position.Y = 488;

                            m_car1.position.Y = 562;
                            m_car2.position.Y = 562;

                            timer1 = 0;
                        }
                        nogger = 0;
                        maps = 0;
                        gameover = 0;
                        death = 0;
                        series = 0;
                        restart = 10;
                        level2 = 10;
                        chooser = (float)rand.NextDouble() * 5 + 1;
                        leveltimer = 0;

                        m_redbar.velocity = new Vector2((float).23 * difficulty, 0);
                        bears = 4;
                        score = 0;
                        writing = 2;
                        fish = 0;
                        need = 5;
                        sun = 1;
                        fishy = 1;
                        go = 1;
                        m_frog2.position.X = 600;
                        m_frog2.position.Y = 710;

                        m_frogger.position.X = 400;
                        m_frogger.position.Y = 710;
                        songchoice = 1;
                        A = 0;
                        silverMatterInstance.Pause();
                     }
                  }
               }

            if (series == 9)
            {
               go = 1;
               m_redbar.position.X = 512;
               if (displacement == 0)
               {
                  if (currentState.Buttons.A == ButtonState.Pressed)
                  {
                     maps = 10;
                     displacement = 1;
                  }
               }
            }
            // maps 11 starts the two-player final chapter with allgo: 4 crossings and 4 fish at
            // 0.11 times difficulty, restart 11.
            if (maps == 11)
            {
                m_redbar.position.X = 512;
                if (currentState.Buttons.A == ButtonState.Pressed)
                {
                    if (displacement == 0)
                    {
                        if (m_truck.position.Y != 488)
                        {
                            m_truck.position.Y = 488;
                            m_truck1.position.Y = 488;
                            m_truck2.position.Y = 488;

                            m_car1.position.Y = 562;
                            m_car2.position.Y = 562;

                            timer1 = 0;
                        }
                        nogger = 0;
                        maps = 0;

                        special = 0;
                        allgo = 1;
                        death = 0;
                        chooser = (float)rand.NextDouble() * 5 + 1;
                        gameover = 0;
                        series = 0;
                        restart = 11;
                        chooser = 0;
                        level2 = 13;
                        leveltimer = 0;

                        m_redbar.velocity = new Vector2((float).11 * difficulty, 0);
                        bears = 4;
                        score = 0;
                        fish = 0;
                        need = 4;
                        sun = 1;
                        go = 1;
                        m_frog2.position.X = 600;
                        m_frog2.position.Y = 710;

                        m_frogger.position.X = 400;
                        m_frogger.position.Y = 710;
                        songchoice = 1;
                        A = 0;
                        silverMatterInstance.Pause();
                     }
                  }
               }

            if (series == 10)
            {
               go = 1;
               m_redbar.position.X = 512;
               if (displacement == 0)
               {
                  if (currentState.Buttons.A == ButtonState.Pressed)
                  {
                     maps = 11;
                     displacement = 1;
                  }
               }
            }

            // The main-menu cursor updates only on the main menu (start 0). The difficulty cursor
            // updates only on the difficulty screens (start 6 or 7), where the bar is held at 512.
            if (start == 0)
            {
               m_pick.Update(gameTime);
            }
            if (start == 6 || start == 7)
            {
               m_pick3.Update(gameTime);
               m_redbar.position.X = 512;
            }

            // Away from the difficulty screens the difficulty cursor is parked at Y 2000. On the
            // frame a difficulty screen opens it is still there and matches neither entry. The
            // wrap check then moves it to 300, so the press that opened the screen cannot also
            // pick a difficulty.
            if (start == 6 || start == 7)
            {


            }
            else
            {
               m_pick3.position.Y = 2000;
            }


            // When the opening video (march 1 for one player, 2 for two) stops or B skips it, the
            // campaign starts: start 3, special on for per-level hazard behaviours, total zeroed,
            // and the first chapter screen opens, series 1 or 6.
            if (march == 1 && player.State == MediaState.Stopped || march == 1 && currentState.Buttons.B == ButtonState.Pressed)
            {
                resetScreen();
                 special = 1;
                start = 3;
                total = 0;
                series = 1;
                march = 0;
                player.Stop();
            }
            if (march == 2 && player.State == MediaState.Stopped || march == 2 && currentState.Buttons.B == ButtonState.Pressed)
            {
               resetScreen();
               start = 3;
               total = 0;
                special = 1;
                series = 6;
                march = 0;
                player.Stop();
            }
           // Menu navigation runs only while the A latch is clear, so a press that has just
           // confirmed a screen must be released before any menu item here reacts.
           if(displacement==0)

           {
            // The left stick moves the cursor to one of three fixed spots: left (275,475) for one
            // player, right (775,475) for two players, and down (525,550) for the instructions.
            // Item selection compares these exact coordinates.
            if (currentState.ThumbSticks.Left.X <= -.75)
            {
                m_pick.position.X = 275;
                m_pick.position.Y = 475;
            }
            if (currentState.ThumbSticks.Left.X >= .75)
            {
                m_pick.position.X = 775;
                m_pick.position.Y = 475;
            }
            if (currentState.ThumbSticks.Left.Y <= -.75)
            {

                m_pick.position.X = 525;
                m_pick.position.Y = 550;
            }
            if (m_pick.position.X == 275 && m_pick.position.Y == 475)
            {
                if (currentState.Buttons.A == ButtonState.Pressed)
                {
                displacement = 1; 
                   start = 6;
                }
            }
            if (m_pick.position.X == 775 && m_pick.position.Y == 475)
            {
                if (currentState.Buttons.A == ButtonState.Pressed)
                {
                displacement = 1; 
                   start = 7;
                    playersTwo = 1;
                }
            }
            // One-player difficulty screen. B goes back to the main menu. Y 300 picks difficulty
            // 1; Y 500 picks 1.7 and turns on the extra sun spot. Either choice plays the opening
            // video under march 1 and moves to start 8, a value no branch of this menu code
            // handles.
            if (start == 6)
            {
                if (currentState.Buttons.B == ButtonState.Pressed)
                {
                    start = 0;
                    m_pick.position.X = 275;
                    m_pick.position.Y = 475;
                }
                if (m_pick3.position.Y == 300)
                {
                    if (currentState.Buttons.A == ButtonState.Pressed)
                    {
                       difficulty = 1;
                    displacement = 1; 
                        start = 8;
                        screen();
                        player.Play(video);


                        march = 1;
                   }
            }
                if (m_pick3.position.Y == 500)
                {
                    if (currentState.Buttons.A == ButtonState.Pressed)
                    {
                       difficulty = 1.7F;
                       extrasun = 1;
						displacement = 1; 
                        start = 8;
                        screen();
                        player.Play(video);

   
                        march = 1;
                    }
                }
                // The cursor wraps between its two entries. These checks run before the stick
                // moves it, so a step outside the range is corrected on the next frame: from 300,
                // a push up gives 100, which becomes 500.
                if (m_pick3.position.Y > 500)
                {
                    m_pick3.position.Y = 300;
                }
                if (m_pick3.position.Y < 300)
                {
                    m_pick3.position.Y = 500;
                }
                // A push uses up the 200-pixel step and leaves it at 0. The step is restored only
                // when the stick is back inside 0.75, so each push moves one entry.
                if (currentState.ThumbSticks.Left.Y >= .75)
                {
                    m_pick3.position.Y -= up1;
                    up1 = 0;
                }
                if (currentState.ThumbSticks.Left.Y <= -.75)
                {
                    m_pick3.position.Y += down1;
                    down1 = 0;
                }
                if (currentState.ThumbSticks.Left.Y <= .75)
                {
                    up1 = 200;
                }
                if (currentState.ThumbSticks.Left.Y >= -.75)
                {
                    down1 = 200;
                }
            }



            // Two-player difficulty screen. It matches the one-player screen, except that B also
            // clears playersTwo and the chosen video runs under march 2.
            if (start == 7)
            {
                if (currentState.Buttons.B == ButtonState.Pressed)
                {
                    start = 0;
                    playersTwo = 0;
                    m_pick.position.X = 275;
                    m_pick.position.Y = 475;
                }
                if (m_pick3.position.Y == 300)
                {
                    if (currentState.Buttons.A == ButtonState.Pressed)
                    {difficulty = 1;
                    displacement = 1; 
                        start = 8;
                        screen();
                        player.Play(video);


                        march = 2;
                   }
            }
                if (m_pick3.position.Y == 500)
                {
                    if (currentState.Buttons.A == ButtonState.Pressed)
                    {
                       difficulty = 1.7F;
                       extrasun = 1;
					displacement = 1; 
                        start = 8;
                        screen();
                        player.Play(video);

                        march = 2;
                    }
                }
                if (m_pick3.position.Y > 500)
                {
                    m_pick3.position.Y = 300;
                }
                if (m_pick3.position.Y < 300)
                {
                    m_pick3.position.Y = 500;
                }
                if (currentState.ThumbSticks.Left.Y >= .75)
                {
                    m_pick3.position.Y -= up1;
                    up1 = 0;
                }
                if (currentState.ThumbSticks.Left.Y <= -.75)
                {
                    m_pick3.position.Y += down1;
                    down1 = 0;
                }
                if (currentState.ThumbSticks.Left.Y <= .75)
                {
                    up1 = 200;
                }
                if (currentState.ThumbSticks.Left.Y >= -.75)
                {
                    down1 = 200;
                }
            }
            // Instructions: A on the bottom spot opens page 1 (howto 1, start 2). Each later A
            // press, once the latch has cleared, turns one page, and A on page 4 returns to the
            // main menu.
            if (m_pick.position.X == 525 && m_pick.position.Y == 550)
            {
                if (currentState.Buttons.A == ButtonState.Pressed)
                {displacement = 1; 
                    howto = 1;
                    start = 2;
                }
            }
            if (howto == 1)
            {
                if(displacement==0)
                if (currentState.Buttons.A == ButtonState.Pressed)
                {displacement = 1; 
                    howto = 2;
                }
            }
            if (howto == 2)
            {
              if(displacement==0)
                if (currentState.Buttons.A == ButtonState.Pressed)
                {displacement = 1; 
                    howto = 3;
                }
            }
            if (howto == 3)
            {
              if(displacement==0)
                if (currentState.Buttons.A == ButtonState.Pressed)
                {displacement = 1; 
                    howto = 4;
                }
            }
            if (howto == 4)
            {
              if(displacement==0)
                if (currentState.Buttons.A == ButtonState.Pressed)
                {displacement = 1; 
                    howto = 0;
                    start = 0;
                    m_pick.position.X = 275;
                    m_pick.position.Y = 475;
                }
            }
            // On screens with start 0, 1, 2 or 10, death is held at 3, so the first frog gets no
            // input and no collision checks.
            if (start == 0 || start == 1 || start == 2 || start == 10)
            {
                death = 3;
            }
           }
            // Outside the main menu, its cursor is moved to X 1500, away from every spot the
            // selection checks compare against.
            if (start ==3||start==4||start==1||start==6||start==7||start==2||start==10||howto==1||howto==2||howto==3||howto==4)
            {

                m_pick.position.X = 1500;
            }
           }
            
           // Pause menu, active while paused is 1. The stick moves the cursor in 100-pixel steps
           // between Y 275, 375 and 475, using the same use-up-and-restore scheme as the hops, and
           // Start confirms.
           if(paused==1)
           {

           m_pick2.Update(gameTime);
           if (currentState.ThumbSticks.Left.Y >= .75)
           {
              m_pick2.position.Y -= up;
              up = 0;
           }
           if (currentState.ThumbSticks.Left.Y <= -.75)
           {
              m_pick2.position.Y += down;
              down = 0;
           }
           if (currentState.ThumbSticks.Left.Y <= .75)
           {
              up = 100;
           }
           if (currentState.ThumbSticks.Left.Y >= -.75)
           {
              down = 100;
           }

           // Here the wrap runs after the move, so it takes effect in the same frame: from 475 a
           // down push gives 575, which wraps to 275.
           if (m_pick2.position.Y > 475)
           {
              m_pick2.position.Y = 275;
           }
           if (m_pick2.position.Y < 275)
           {
              m_pick2.position.Y = 475;
           }
           // Start confirms only if it was released after the press that opened the menu, which
           // pausecheck records.
           if (pausecheck == 1)
           {
               if (currentState.Buttons.Start == ButtonState.Pressed)
               {
                   // Y 275 resumes. A paused video continues, and the A latch is set so that an A
                   // held during the pause does nothing until it is released.
                   if (m_pick2.position.Y == 275)
                      {
                        if (player.State == MediaState.Paused)
                        {
                            player.Resume();
                        }
                        displacement = 1;
                        paused = 0;
                      pausecheck = 0;

                  }
                   // Y 475 ends the game through Game.Exit.
                   if (m_pick2.position.Y == 475)
                   {
                       this.Exit();
                   }
                   // Y 375 quits to the main menu. If a video is in progress its screen is
                   // restored first, and then the same full reset as the demo and credits endings
                   // runs.
                   if (m_pick2.position.Y == 375)
                   {
                       if (march != 0) { resetScreen(); }
                       player.Stop();
                       Credit = 0;
                       m_bearnoggin.pos.X = 0;
                       m_bearnoggin1.pos.X = -10;
                       extrasun = 0;
                       march = 0;
                       paused = 0;
                       displacement = 1;
                       playtimer = 0;
                       level2 = 0;
                       playersTwo = 0;
                       thankyou = 0;
                       revisitInstance.Stop();
                       noggin = 0;
                       nogger = 0;
                       frozenFaithInstance.Stop();
                       maps = 0;
                       series = 0;
                       special = 0;
                       total = 0;
                       allgo = 0;
                       start = 0;
                       howto = 0;
                       m_pick.position.X = 275;
                       m_pick.position.Y = 475;
                       m_redbar.velocity = new Vector2(0, 0);
                       m_redbar.position.X = 512;
                       bears = 0;
                       level = 0;
                       score = 0;
                       gameover = 0;
                       chooser = 0;

                       bears = 0;
                       score = 0;
                       writing = 0;
                       fish = 0;
                       need = 0;
                       sun = 0;
                       fishy = 0;

                       pausecheck = 0;
                       A = 0;
                       silverMatterInstance.Resume();
                       stopsongs = 1;
                       if (m_truck.position.Y != 488)
                       {
                           m_truck.position.Y = 488;
                           m_truck1.position.Y = 488;
                           m_truck2.position.Y = 488;

                           m_car1.position.Y = 562;
                           m_car2.position.Y = 562;
                       }
                   }
               }
            }
            } 
      }
   }
}
