/* Stand-in for the winmm sound function the dashboard's audio alert calls (Windows is not here).
   Built as libWinmm.so, the name Mono looks for with DllImport("Winmm.dll"). There is no sound
   device to play on: the sound (a file name or a WAV image in memory) is taken as played. */

int PlaySound(const void *sound, void *module, int flags)
{
	return sound != 0;
}
