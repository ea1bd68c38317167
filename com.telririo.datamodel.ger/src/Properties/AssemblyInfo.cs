using Telririo.Translation;

[assembly: TranslatedAssembly]
