/*
 * Stand-in of the drawing component's registration: the one ole32 call that Mono makes to create a
 * COM class. CoCreateInstance hands the CLSID and IID to the factory that the C# stand-in
 * registers; without one, no class is registered.
 */
typedef int (*factory_fn)(const void *clsid, const void *iid, void **ppv);

static factory_fn factory;

void RegisterFactory(factory_fn f)
{
    factory = f;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **ppv)
{
    return factory ? factory(clsid, iid, ppv) : (int)0x80040154;
}
