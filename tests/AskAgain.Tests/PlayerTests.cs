/*
 * Drives playback through frmMain's own handlers, against silent WAVs that App writes into its
 * temporary folder: opening and repeating a file, the play, skip and seek controls, and the A-B
 * range that loops and can be nudged. Each test builds its own App, which resets the saved
 * settings first, so ranges and speeds never carry over from one test to the next. Position and
 * Seek read and write the player's live position in seconds, and tests use them both to set up a
 * range and to check where playback went. The position timer is never waited for: tmrPosition_Tick
 * is called directly after a short sleep, so a check runs right after playback has moved.
 */
using System.Windows.Forms;
using WMPLib;
using Xunit;

namespace AskAgain.Tests
{
    public class PlayerTests
    {
        /// <summary>
        /// Reads the form's private mediaPlayer through reflection on every call, so it always
        /// reports the player as it is now, not a cached value.
        /// </summary>
        private static double Position(App app)
        {
            return app.Get<WindowsMediaPlayer>("mediaPlayer").controls.currentPosition;
        }

        /// <summary>
        /// Moving the player's position directly stands in for the user dragging or waiting, and
        /// lets a test put playback just before a range end or the file's end.
        /// </summary>
        private static void Seek(App app, double seconds)
        {
            app.Get<WindowsMediaPlayer>("mediaPlayer").controls.currentPosition = seconds;
        }

        [Fact]
        public void StartShowsTheFreeEditionWithThePaidJobsDisabled()
        {
            // With no pro.dat beside the program the app starts as the free edition: the title
            // lacks the PRO suffix and every paid control stays off.
            using (App app = new App())
            {
                Assert.Equal("無題 - 聞き返し", app.Form.Text);
                Assert.False(app.Get<TrackBar>("tbRate").Enabled);
                Assert.False(app.Get<ToolStripButton>("tsbSpellCheck").Enabled);
                Assert.False(app.Get<ToolStripButton>("tsbRecord").Enabled);
                Assert.False(app.Get<ToolStripMenuItem>("tsmiEngDict").Enabled);
                Assert.False(app.Get<ToolStripMenuItem>("tsmiLoadEIG").Enabled);
                Assert.False(app.Get<Label>("lblTry").Visible);
                Assert.False(app.Get<ToolStripMenuItem>("tsmiRegist").Available);
            }
        }

        [Fact]
        public void StartWithProDatIsTheUnregisteredTrialWithSpeedLocked()
        {
            // pro.dat is copied from the test output folder beside the program, which turns on the
            // PRO title and the trial label, while the speed bar stays locked.
            using (App app = new App(true, "pro.dat"))
            {
                Assert.Equal("無題 - 聞き返しPRO", app.Form.Text);
                Assert.True(app.Get<Label>("lblTry").Visible);
                Assert.False(app.Get<TrackBar>("tbRate").Enabled);
                Assert.True(app.Get<ToolStripButton>("tsbRecord").Enabled);
                Assert.True(app.Get<ToolStripButton>("tsbSpellCheck").Enabled);
                Assert.False(app.Get<ToolStripMenuItem>("tsmiUpdate").Available);
                // The saved speed is not applied to a newly opened file in the trial.
                App.Setting("Rate", 2.0);
                app.Call("openMusicFile", app.Wav("tone.wav", 10));
                Assert.Equal(1, app.Get<WindowsMediaPlayer>("mediaPlayer").settings.rate);
            }
        }

        [Fact]
        public void OpenedAudioPlaysShowsItsTimeAndRepeatsAtTheEnd()
        {
            using (App app = new App())
            {
                string wav = app.Wav("tone.wav", 10);
                // The file dialog's own title "Open" is recorded by Run, so it is dropped; any
                // other dialog left in the list, such as an error box, fails the test.
                Assert.Empty(app.Run("tsbPlayMusic_Click", App.Choose(wav)).FindAll(s => s != "Open"));
                Assert.Equal("tone.wav", app.Get<ToolStripStatusLabel>("tsslMusicFileName").Text);
                Assert.Equal(wav, App.Setting("FileName_Music"));
                // After 0.3 s of a 10 s file the label shows current/total as mm:ss, and the 0.3 s
                // rounds down to 00:00.
                App.Wait(300);
                app.Call("tmrPosition_Tick", null, null);
                Assert.Equal("00:00/00:10", app.Get<Label>("lblPosition").Text);
                Assert.True(app.Get<Panel>("pnlProgress").Width > 0);
                // Seeking to 9.9 s and waiting 0.2 s carries playback past the end; the player
                // still playing from under 1 s shows the file restarted from the top.
                Seek(app, 9.9);
                App.Wait(200);
                app.Call("tmrPosition_Tick", null, null);
                Assert.Equal(WMPPlayState.wmppsPlaying, app.Get<WindowsMediaPlayer>("mediaPlayer").playState);
                Assert.True(Position(app) < 1);
            }
        }

        [Fact]
        public void PlaybackControlsPauseAndMoveThePosition()
        {
            using (App app = new App())
            {
                app.Call("openMusicFile", app.Wav("tone.wav", 10));
                WindowsMediaPlayer player = app.Get<WindowsMediaPlayer>("mediaPlayer");
                // A newly opened file is already playing, so the first press pauses it and the
                // second resumes it.
                app.Call("btnPlayStop_Click");
                Assert.Equal(WMPPlayState.wmppsPaused, player.playState);
                app.Call("btnPlayStop_Click");
                Assert.Equal(WMPPlayState.wmppsPlaying, player.playState);
                // Forward moves about 3 s ahead, from near 0 to 3-3.5 s; Back then returns about 3
                // s, to 0-0.5 s.
                app.Call("btnForward_Click");
                Assert.InRange(Position(app), 3, 3.5);
                app.Call("btnBack_Click");
                Assert.InRange(Position(app), 0, 0.5);
                Seek(app, 6);
                app.Call("btnHead_Click");
                Assert.InRange(Position(app), 0, 0.5);
                // Clicking at half the full bar's width maps to half of the 10 s length, so the
                // 4.8-5.3 s window allows for the playback that continues meanwhile.
                int half = app.Get<Panel>("pnlProgress_MAX").Width / 2;
                app.Call("MovePosition", null, new MouseEventArgs(MouseButtons.Left, 1, half, 0, 0));
                Assert.InRange(Position(app), 4.8, 5.3);
            }
        }

        [Fact]
        public void RangeIsSetLoopsNudgesMovesOnAndClears()
        {
            using (App app = new App())
            {
                app.Call("openMusicFile", app.Wav("tone.wav", 10));
                // The first press stores the current position as A and the second as B, both in
                // the saved settings; the 0.3 s tolerance allows for playback moving on between
                // the seek and the press.
                Seek(app, 2);
                app.Call("btnSetPlayRange_Click");
                Seek(app, 4);
                app.Call("btnSetPlayRange_Click");
                double a = (double)App.Setting("PositionA"), b = (double)App.Setting("PositionB");
                Assert.InRange(a, 2, 2.3);
                Assert.InRange(b, 4, 4.3);
                Assert.Equal(b.ToString(), app.Get<Label>("lblRangeB").Text);
                Assert.True(app.Get<Panel>("pnlPosA").Left < app.Get<Panel>("pnlPosB").Left);

                // A position past B, found by the next tick, sends playback back to A.
                Seek(app, 4.5);
                app.Call("tmrPosition_Tick", null, null);
                Assert.InRange(Position(app), a, a + 0.3);

                // The A plus label adds 0.1 s to A and the B minus label takes 0.1 s off B; six
                // decimal places absorb floating-point error in the sums.
                app.Call("lblA_P_Click");
                Assert.Equal(a + 0.1, (double)App.Setting("PositionA"), 6);
                app.Call("lblB_M_Click");
                Assert.Equal(b - 0.1, (double)App.Setting("PositionB"), 6);

                // A moves to where B was (b - 0.1 after the nudge, give or take playback drift)
                // and B becomes -1, meaning unset, so the next sentence's range starts where this
                // one ended.
                app.Call("tsmiPosBToPosA_Click");
                Assert.InRange((double)App.Setting("PositionA"), b - 0.1, b + 0.2);
                Assert.Equal(-1, (double)App.Setting("PositionB"));

                // With A set and B unset the first press sets B; a press while both ends are set
                // clears both to -1, and the A label shows "_" for an unset end.
                app.Call("btnSetPlayRange_Click");
                app.Call("btnSetPlayRange_Click");
                Assert.Equal(-1, (double)App.Setting("PositionA"));
                Assert.Equal(-1, (double)App.Setting("PositionB"));
                Assert.Equal("_", app.Get<Label>("lblRangeA").Text);
            }
        }

        [Fact]
        public void NudgeIsRefusedWhenTheEndsWouldComeTooClose()
        {
            using (App app = new App())
            {
                // The ends are only 0.15 s apart, so a 0.1 s step would bring them too close; the
                // first value comes back unchanged.
                Assert.Equal(10.0, (double)app.Call("adjustPlayRange", 10.0, 10.15, true));
                // An unset end of -1 is returned as -1 and never nudged.
                Assert.Equal(-1.0, (double)app.Call("adjustPlayRange", -1.0, 5.0, true));
            }
        }
    }
}
