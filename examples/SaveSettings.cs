/*
 * Saves settings for two Mifare blocks beside the project file named by the first argument. It
 * then loads them back and prints the reader name and each block's sector, block and padding.
 */
#:project ../src/PluginContracts.csproj
using System;
using PluginContracts;
using PluginContracts.Model;

// Without a project path there is nothing to save beside, so it prints the usage and stops.
if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run examples/SaveSettings.cs -- <project file>");
    return;
}

var settings = new MifarePlugSettings { Enabled = true, ReaderName = "Desk reader" };
settings.Blocks.Add(new BlockData { SectorIndex = 1, BlockIndex = 0, FieldName = "Name", PaddingType = MifarePadding.Right });
settings.Blocks.Add(new BlockData { SectorIndex = 2, BlockIndex = 1, FieldName = "EmployeeId", PaddingType = MifarePadding.Left });
PluginsSettingSaver.SaveSettingsMifare(args[0], settings);

IMifarePlugSettings loaded = PluginsSettingSaver.LoadSettingsMifare(args[0]);
Console.WriteLine($"reader: {loaded.ReaderName}");
foreach (BlockData block in loaded.Blocks)
{
    Console.WriteLine($"{block.FieldName}: sector {block.SectorIndex}, block {block.BlockIndex}, padding {block.PaddingType}");
}
