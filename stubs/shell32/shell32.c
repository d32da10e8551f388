/* Stands in for shell32.dll (Windows) where Mono runs a DllImport("shell32.dll") on Linux: only
 * ExtractAssociatedIcon, which 718_RenteVel's selector form calls for each installation's exe.
 * Shell32 gives the icon the shell shows for a file; under Mono that is what System.Drawing's own
 * Icon.ExtractAssociatedIcon gives (it fails for a missing file). This calls it in the running
 * Mono and returns its Handle, the GDI+ bitmap that Icon.FromHandle takes on Linux; NULL when it
 * fails, as shell32 does. The functions below are Mono's embedding API, which the mono
 * executable exports. */
#include <stddef.h>

typedef struct _MonoDomain MonoDomain;
typedef struct _MonoImage MonoImage;
typedef struct _MonoClass MonoClass;
typedef struct _MonoMethod MonoMethod;
typedef struct _MonoProperty MonoProperty;
typedef struct _MonoObject MonoObject;
typedef struct _MonoString MonoString;

extern MonoDomain *mono_domain_get (void);
extern MonoImage *mono_image_loaded (const char *name);
extern MonoClass *mono_class_from_name (MonoImage *image, const char *name_space, const char *name);
extern MonoMethod *mono_class_get_method_from_name (MonoClass *klass, const char *name, int param_count);
extern MonoProperty *mono_class_get_property_from_name (MonoClass *klass, const char *name);
extern MonoMethod *mono_property_get_get_method (MonoProperty *prop);
extern MonoString *mono_string_new (MonoDomain *domain, const char *text);
extern MonoObject *mono_runtime_invoke (MonoMethod *method, void *obj, void **params, MonoObject **exc);
extern void *mono_object_unbox (MonoObject *obj);
extern unsigned int mono_gchandle_new (MonoObject *obj, int pinned);

void *ExtractAssociatedIcon (void *hInst, char *iconPath, int *index)
{
	MonoImage *drawing = mono_image_loaded ("System.Drawing");
	MonoClass *iconClass;
	MonoObject *exc = NULL;
	MonoObject *icon, *handle;
	void *args[1];

	if (drawing == NULL || iconPath == NULL)
		return NULL;
	iconClass = mono_class_from_name (drawing, "System.Drawing", "Icon");
	args[0] = mono_string_new (mono_domain_get (), iconPath);
	icon = mono_runtime_invoke (mono_class_get_method_from_name (iconClass, "ExtractAssociatedIcon", 1), NULL, args, &exc);
	if (exc != NULL || icon == NULL)
		return NULL;
	/* The handle lives as long as the icon: keep the icon, as the caller keeps an HICON. */
	mono_gchandle_new (icon, 0);
	handle = mono_runtime_invoke (mono_property_get_get_method (mono_class_get_property_from_name (iconClass, "Handle")), icon, NULL, &exc);
	if (exc != NULL || handle == NULL)
		return NULL;
	return *(void **) mono_object_unbox (handle);
}
