/*
 * Stand-in for the one user32 call of the game window (LockWindowUpdate), built into
 * libuser32.so beside the program so that Mono finds it. X11 has no window-update lock:
 * the call does nothing and answers success, as Windows does.
 */
int LockWindowUpdate(void *hwndLock)
{
    (void)hwndLock;
    return 1;
}
