// The resources of this assembly take part in the translation of captions (NlsTranslate).
[assembly: Telririo.Translation.TranslatedAssembly]
