/* 替身（stand-in）：Windows CE 系统库 coredll.dll 中程序调用的三个函数。
 * 由 SyriLio.exe.config 的 Mono dllmap 映射到 libcoredll.so。
 * CreateMutex：以 $TMPDIR（缺省 /tmp）下的命名锁文件 + flock 实现；
 *   另一个进程已持有时 errno = 183（ERROR_ALREADY_EXISTS），否则 errno = 0。
 * ReleaseMutex：释放并关闭锁文件。
 * SetLocalTime：接受时间，不修改本机时钟。 */
#include <errno.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <unistd.h>

void *CreateMutex(void *attributes, int initialOwner, const char *name)
{
    char path[4096];
    const char *dir = getenv("TMPDIR");
    int fd;
    (void)attributes;
    (void)initialOwner;
    snprintf(path, sizeof path, "%s/%s.mutex", (dir && *dir) ? dir : "/tmp", name ? name : "mutex");
    fd = open(path, O_RDWR | O_CREAT, 0666);
    if (fd < 0)
        return NULL;
    if (flock(fd, LOCK_EX | LOCK_NB) != 0) {
        errno = 183;
        return (void *)(long)(fd + 1);
    }
    errno = 0;
    return (void *)(long)(fd + 1);
}

int ReleaseMutex(void *handle)
{
    int fd = (int)(long)handle - 1;
    if (fd < 0)
        return 0;
    flock(fd, LOCK_UN);
    close(fd);
    return 1;
}

int SetLocalTime(void *systemTime)
{
    (void)systemTime;
    return 1;
}
