/*
 * Checks gmLib's camera, interpolation, distance and collision helpers against hand-worked values.
 * The constructor resets the shared static screen and camera first, so each expected screen point
 * follows from world position minus camera centre plus half the screen.
 */
using System.Drawing;
using gameLib;
using Xunit;

namespace gameLib.Tests
{
    // One class: gmLib keeps screen and camera state in static fields.
    public class gmLibTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this reset runs before every test and no
        /// test sees another test's camera.
        /// </summary>
        public gmLibTests()
        {
            gmLib.Width = 800;
            gmLib.Height = 600;
            gmLib.setscrollcenter(1000, 500);
        }

        [Fact]
        public void camera_scroll_puts_world_position_on_screen()
        {
            Assert.Equal(new Point(400, 300), gmLib.scroll(1000, 500));
            Assert.Equal(new Point(450, 280), gmLib.scroll(1050, 480));
        }

        [Fact]
        public void mouse_maps_back_to_world_and_zoomed_offset()
        {
            Assert.Equal(new Point(1050, 480), gmLib.mscroll(450, 280));
            // The offset from the screen centre, (50, -20), is divided by the zoom of 2.
            Assert.Equal(new float[] { 25, -10 }, gmLib.zmscroll(450, 280, 2));
        }

        [Fact]
        public void isvisible_on_and_off_screen()
        {
            Assert.True(gmLib.isvisible(1000, 500, 10, 10));
            // Screen x is 590 - 1000 + 400 = -10, so the 20-wide box still reaches 10 pixels onto
            // the screen; at 580 it ends exactly at 0 and counts as hidden.
            Assert.True(gmLib.isvisible(590, 500, 20, 10));
            Assert.False(gmLib.isvisible(580, 500, 20, 10));
            Assert.False(gmLib.isvisible(1000, 800, 10, 10));
        }

        [Fact]
        public void lerp_and_Flerp()
        {
            Assert.Equal(new Point(25, 50), gmLib.lerp(0, 0, 100, 200, 0.25f));
            Assert.Equal(new float[] { 5, 15 }, gmLib.Flerp(0, 10, 10, 20, 0.5f));
        }

        [Fact]
        public void reccoll_overlapping_and_only_touching()
        {
            Assert.True(gmLib.reccoll(0, 0, 10, 10, 5, 5, 10, 10));
            // Rectangles that only share the edge at x = 10 do not collide.
            Assert.False(gmLib.reccoll(0, 0, 10, 10, 10, 0, 10, 10));
        }

        [Fact]
        public void rectspherecoll_tests_the_circle_nodes()
        {
            Assert.False(gmLib.rectspherecoll(100, 100, 10, 0, 0, 1, 1, 8));
            Assert.True(gmLib.rectspherecoll(100, 100, 10, 118, 108, 5, 5, 8));
            Assert.False(gmLib.rectspherecoll(100, 100, 10, 125, 108, 5, 5, 8));
        }

        [Fact]
        public void distance_is_euclidean()
        {
            Assert.Equal(5f, gmLib.distance(0, 0, 3, 4));
            Assert.Equal(1f, gmLib.distance(0, 0, 1, 0));
        }

        [Fact]
        public void spherecoll_against_sum_of_radii()
        {
            Assert.True(gmLib.spherecoll(0, 0, 10, 15, 0, 10));
            // A distance of 25 is within radii summing to 30; in the next case the radii sum to
            // only 20.
            Assert.True(gmLib.spherecoll(0, 0, 20, 25, 0, 10));
            Assert.False(gmLib.spherecoll(0, 0, 10, 25, 0, 10));
        }

        [Fact]
        public void centertext_centres_on_screen()
        {
            // (800 - 100) / 2 = 350.
            Assert.Equal(350, gmLib.centertext(100));
            Assert.Equal(0, gmLib.centertext(800));
        }
    }
}
