/* Stand-in for Windows' advapi32.dll, built as libadvapi32.so and placed beside each service
 * executable, where Mono looks for "advapi32.dll". The services call only SetServiceStatus, to
 * report their state to the Service Control Manager; there is none here, so every report is
 * accepted. */
int SetServiceStatus(void *handle, void *status)
{
    (void)handle;
    (void)status;
    return 1;
}
