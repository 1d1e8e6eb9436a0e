// 007 compiles 006's LogWriter.cs (linked in the csproj), which lives in namespace ServiceIBMiMFCheck.
global using ServiceIBMiMFCheck;
