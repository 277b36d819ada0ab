using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game afresh, as the program does: an empty engine, its own save folder, and the game's
/// statics read again from the saved game.
/// </summary>
public abstract class GameTest
{
    protected const float FrameSeconds = 0.02f;

    protected readonly string saveFolder = Directory.CreateTempSubdirectory("hidden-objects-").FullName;

    protected GameTest()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        EngineHost.Reset();
        Program.Configure(saveFolder);
        ReadSavedGame();
    }

    /// <summary>Writes a saved game; the game's statics then read it as at a first start.</summary>
    protected void Save(params (string key, object value)[] values)
    {
        foreach ((string key, object value) in values)
        {
            if (value is int number)
            {
                PlayerPrefs.SetInt(key, number);
            }
            else
            {
                PlayerPrefs.SetString(key, (string)value);
            }
        }
        PlayerPrefs.Save();
        ReadSavedGame();
    }

    /// <summary>What the saved file holds now, read back from disk.</summary>
    protected int SavedInt(string key)
    {
        Application.persistentDataPath = saveFolder;
        return PlayerPrefs.GetInt(key);
    }

    /// <summary>Runs the statics' initializers again, as a new start of the program would.</summary>
    private static void ReadSavedGame()
    {
        foreach (Type type in new[] { typeof(GeneralSettings), typeof(Variables), typeof(LanguageManager) })
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            }
            DynamicMethod initializer = new DynamicMethod("Initialize" + type.Name, null, Type.EmptyTypes, type.Module, true);
            ILGenerator il = initializer.GetILGenerator();
            il.Emit(OpCodes.Call, type.TypeInitializer);
            il.Emit(OpCodes.Ret);
            initializer.CreateDelegate<Action>()();
        }
    }

    protected static void Run(float seconds)
    {
        EngineHost.RunFrames((int)Math.Ceiling(seconds / FrameSeconds), FrameSeconds);
    }

    protected static GameControllerMainMenu BootToMenu()
    {
        SceneManager.LoadScene("Boot");
        Run(3 * FrameSeconds);
        return Find<GameControllerMainMenu>();
    }

    protected static T Find<T>() where T : UnityEngine.Object
    {
        return UnityEngine.Object.FindObjectOfType<T>();
    }
}
