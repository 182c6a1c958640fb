using UnityEngine;

/// <summary>
/// Base of the steps run on the project before a build.
/// </summary>
public class BuildPreprocessorBase : MonoBehaviour
{
}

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
