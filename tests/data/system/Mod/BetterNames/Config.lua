return {
	Title = "Better Names",
	Author = "Someone",
	Description = "Gives villagers better names.",
	FileId = 3001,
	Version = "1.2.0.0",
	DefaultSettings = {
		{ SettingType = "Toggle", Key = "Enabled", DisplayName = "Use new names", Description = "Turns the new names on.", DefaultValue = true },
		{ SettingType = "Slider", Key = "Rate", DisplayName = "Rate", Description = "How often.", DefaultValue = 5, MinValue = 0, MaxValue = 10 },
		{ SettingType = "Dropdown", Key = "Style", DisplayName = "Style", Description = "Name style.", DefaultValue = 0, Options = { "Plain", "Fancy" } },
		{ SettingType = "InputField", Key = "Prefix", DisplayName = "Prefix", Description = "Put before names.", DefaultValue = "" },
	},
}
