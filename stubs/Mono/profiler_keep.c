/* Not a stand-in: a Mono profiler that does nothing. Mono 6.8 frees the metadata of a collected DynamicMethod
 * (the LINQ queries of stubs/OpenAccess compile into them), and under this program's load that now and then
 * corrupts the heap: "double free or corruption" on the finalizer thread (free_dynamic_method), or an assertion
 * in mono_class_from_mono_type_internal. Mono leaves that metadata in place while a profiler is loaded, so the
 * tests and the start load this one: MONO_ENV_OPTIONS=--profile=keep, with its folder on LD_LIBRARY_PATH.
 * Build:  cc -shared -fPIC -o libmono-profiler-keep.so stubs/Mono/profiler_keep.c
 */
typedef struct _MonoProfiler MonoProfiler;
typedef struct _MonoProfilerDesc *MonoProfilerHandle;

MonoProfilerHandle mono_profiler_create (MonoProfiler *prof);

void mono_profiler_init_keep (const char *desc)
{
    (void)desc;
    mono_profiler_create (0);
}
