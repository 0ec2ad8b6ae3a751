/*
 * Stand-in for IRCenter.exe, the host application whose data IR2BkupTool backs up, restores and
 * migrates. The application itself is not part of this project; this program only lets the tool
 * find a running "IRCenter" process, stop it and start it again.
 * Build it into the installation folder beside the tool: cc -o <folder>/IRCenter.exe stubs/IRCenter.c
 */
#include <stdio.h>
#include <unistd.h>

int main(void)
{
    printf("IRCenter started\n");
    fflush(stdout);
    for (;;) {
        pause();  /* runs until it is closed */
    }
}
