/*
 * Checks that when a LoadingController with a PostLanguageDecorator is shown, the copy's text uses
 * the language of the resumed level rather than the current english setting. The LocalizationData
 * sits under the copy, while the GOLocalization that refers to it sits under the original.
 */
using UnityEngine;

namespace GameTests;

using Xunit;

public class PostLanguageDecoratorTests
{
    [Fact]
    public void TheCopyOfATranslatedObjectShowsTheTextOfTheLevelsLanguage()
    {
        Host.Reset();
        Localization.Language = Language.Type.english;
        var objectives = new GameObject("Objectives").AddComponent<LoadingController>();
        var decorator = objectives.gameObject.AddComponent<PostLanguageDecorator>();
        objectives.preDecorator = decorator;
        decorator.parent = objectives;
        decorator.newParent = new GameObject("Copy").AddComponent<LoadingController>();
        var text = new GameObject("Text").AddComponent<TextMesh>();
        var data = text.gameObject.AddComponent<LocalizationData>();
        data.texts = new[] { "Start", "Iniciar" };
        data.transform.parent = decorator.newParent.transform;
        var original = new GameObject("Text").AddComponent<GOLocalization>();
        original.localData = data;
        original.transform.parent = objectives.transform;

        // Resuming Dino is what makes the second entry, Iniciar, the expected text instead of
        // Start.
        new GameObject("Level").AddComponent<Level>().resumeLevel = Level.Type.Dino;
        objectives.show = true;

        Assert.Equal("Iniciar", text.text);
    }
}
