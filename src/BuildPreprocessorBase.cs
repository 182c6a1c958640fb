using UnityEngine;

/// <summary>
/// Each preprocessor here derives from BuildPreprocessorBase and adds no members.
/// </summary>
public class PreprocessorSetIcons : BuildPreprocessorBase
{
}

public class PreprocessorSetKeystorePassword : BuildPreprocessorBase
{
}

public class PreprocessorSetMoreGamesURL : BuildPreprocessorBase
{
}
