/* Stand-in for kernel32's GetVolumeInformation under Mono (mapped by the dllmap in
   PCconfig_MD748.exe.config). It reports no volume information, so the licence check refuses. */
int GetVolumeInformation(const void *volume, void *volumeName, unsigned int volumeNameSize,
                         unsigned int *serialNumber, unsigned int *serialNumberLength,
                         unsigned int *flags, void *fs, unsigned int fsSize)
{
    return 0;
}
