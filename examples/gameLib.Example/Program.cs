/*
 * Sets up an 800x600 screen with the camera centred on the player, then prints where a coin
 * appears on screen, whether it is visible, where a click lands in the world, a step toward the
 * coin and a collision check.
 */
using System;
using gameLib;

// A game's frame: an 800x600 screen, the camera on the player.
gmLib.Width = 800;
gmLib.Height = 600;
int playerx = 1200, playery = 900;
// With this centre the coin maps to (1500 - 1200 + 400, 1000 - 900 + 300) = (700, 400) on screen.
gmLib.setscrollcenter(playerx, playery);

int coinx = 1500, coiny = 1000;
Console.WriteLine($"coin on screen at {gmLib.scroll(coinx, coiny)}");
Console.WriteLine($"coin visible: {gmLib.isvisible(coinx, coiny, 16, 16)}");
Console.WriteLine($"click at (100,50) lands in the world at {gmLib.mscroll(100, 50)}");
Console.WriteLine($"player steps toward the coin: {gmLib.lerp(playerx, playery, coinx, coiny, 0.1f)}");
Console.WriteLine($"player touches coin: {gmLib.reccoll(playerx, playery, 32, 32, coinx, coiny, 16, 16)}");
