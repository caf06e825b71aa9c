// Native layouts of the model part (002) that live in the global namespace.
internal struct b
{
    internal struct Progress { }
}

internal struct ModuleHandle { }
