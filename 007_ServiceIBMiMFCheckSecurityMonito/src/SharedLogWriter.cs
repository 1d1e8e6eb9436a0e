// 007 compiles 006's LogWriter.cs (linked in the csproj): it lives in namespace ServiceIBMiMFCheck
// and imports ServiceIBMiMFCheck.UTILITY.
global using ServiceIBMiMFCheck;

namespace ServiceIBMiMFCheck.UTILITY { }
