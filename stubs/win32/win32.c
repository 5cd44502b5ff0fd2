/*
 * Stand-in for the Windows functions that ElriDor calls (gdi32, user32, kernel32, winspool),
 * for running it under Mono on Linux: ElriDor's mono.config maps those DLLs to this libwin32.so.
 * Each function says on stderr (and in the file named by STUBS_LOG, when set) what it was asked.
 * Windows itself is not rebuilt: fonts, hotkeys, windows and the wallpaper are only reported,
 * WinExec runs nothing; the printer functions hand on to CUPS (lp, lpoptions).
 */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

static void say(const char *format, ...){
	va_list args;
	const char *log = getenv("STUBS_LOG");
	FILE *files[2] = { stderr, log ? fopen(log, "a") : NULL };

	for(int i = 0; i < 2 && files[i]; i++){
		va_start(args, format);
		vfprintf(files[i], format, args);
		va_end(args);
		fputc('\n', files[i]);
	}
	if(files[1]){
		fclose(files[1]);
	}
}

/* gdi32: the caller also adds the font to its own PrivateFontCollection, which is what draws here */
void *AddFontMemResourceEx(void *pbFont, unsigned int cbFont, void *pdv, unsigned int *pcFonts){
	*pcFonts = 1;
	say("gdi32 AddFontMemResourceEx(%u bytes)", cbFont);
	return pbFont;
}

/* user32 */
int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk){
	say("user32 RegisterHotKey(modifiers %u, key %u)", fsModifiers, vk);
	return 1;
}

static char windows[16][256];

int FindWindow(const char *className, const char *windowText){
	int i;

	for(i = 0; i < 16 && windows[i][0] && strcmp(windows[i], className); i++);
	if(i == 16){
		return 0;
	}
	snprintf(windows[i], sizeof windows[i], "%s", className);
	say("user32 FindWindow(%s, %s) = %d", className, windowText, i + 1);
	return i + 1;
}

int ShowWindow(int hwnd, int command){
	say("user32 ShowWindow(%s, %d)", hwnd > 0 && hwnd <= 16 ? windows[hwnd - 1] : "?", command);
	return 1;
}

int SystemParametersInfo(unsigned int action, unsigned int param, const char *value, unsigned int winIni){
	say("user32 SystemParametersInfo(%u, %s)", action, value);
	return 1;
}

/* kernel32 */
unsigned int WinExec(const char *cmdLine, unsigned int cmdShow){
	say("kernel32 WinExec(%s)", cmdLine);
	return 33;
}

/* winspool: a document is kept in memory and handed to CUPS as a raw job when it ends */
typedef struct{
	char name[256];
	char *data;
	size_t size;
} Printer;

int OpenPrinterA(const char *name, Printer **printer, void *defaults){
	*printer = calloc(1, sizeof(Printer));
	snprintf((*printer)->name, sizeof (*printer)->name, "%s", name);
	say("winspool OpenPrinter(%s)", name);
	return 1;
}

int StartDocPrinterA(Printer *printer, int level, void *docInfo){
	printer->size = 0;
	return 1;
}

int StartPagePrinter(Printer *printer){
	return 1;
}

int WritePrinter(Printer *printer, const void *bytes, int count, int *written){
	printer->data = realloc(printer->data, printer->size + count);
	memcpy(printer->data + printer->size, bytes, count);
	printer->size += count;
	*written = count;
	return 1;
}

int EndPagePrinter(Printer *printer){
	return 1;
}

int EndDocPrinter(Printer *printer){
	int pipeEnds[2], status;
	pid_t pid;

	if(pipe(pipeEnds) != 0){
		return 0;
	}
	pid = fork();
	if(pid == 0){
		dup2(pipeEnds[0], 0);
		close(pipeEnds[1]);
		execlp("lp", "lp", "-s", "-d", printer->name, "-o", "raw", (char *)NULL);
		_exit(127);
	}
	close(pipeEnds[0]);
	write(pipeEnds[1], printer->data, printer->size);
	close(pipeEnds[1]);
	waitpid(pid, &status, 0);
	say("winspool EndDocPrinter(%s, %zu bytes) = %d", printer->name, printer->size, status);
	return pid > 0 && WIFEXITED(status) && WEXITSTATUS(status) == 0;
}

int ClosePrinter(Printer *printer){
	free(printer->data);
	free(printer);
	return 1;
}

int SetDefaultPrinter(const char *name){
	pid_t pid = fork();
	int status;

	if(pid == 0){
		freopen("/dev/null", "w", stdout);
		execlp("lpoptions", "lpoptions", "-d", name, (char *)NULL);
		_exit(127);
	}
	waitpid(pid, &status, 0);
	say("winspool SetDefaultPrinter(%s) = %d", name, status);
	return pid > 0 && WIFEXITED(status) && WEXITSTATUS(status) == 0;
}
