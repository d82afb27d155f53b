/*
 * Stand-in for user32.dll on Linux: SendMessage only.
 *
 * Mono maps user32.dll to this library (the dllmap in FolderCompare.exe.config). Like the
 * Windows call, SendMessage delivers the message synchronously to the window procedure of
 * the program's own window and returns the message's Result. It reaches the window through
 * Mono's embedding API: Control.FromHandle finds the control, Message.Create builds the
 * message and the control's (overridden) WndProc handles it. The mono executable exports
 * these functions, so this library does not link against libmono.
 */
#include <stdint.h>
#include <stddef.h>

typedef struct _MonoImage MonoImage;
typedef struct _MonoClass MonoClass;
typedef struct _MonoMethod MonoMethod;
typedef struct _MonoObject MonoObject;

extern MonoImage *mono_image_loaded(const char *name);
extern MonoClass *mono_class_from_name(MonoImage *image, const char *name_space, const char *name);
extern MonoMethod *mono_class_get_method_from_name(MonoClass *klass, const char *name, int param_count);
extern MonoMethod *mono_object_get_virtual_method(MonoObject *obj, MonoMethod *method);
extern MonoObject *mono_runtime_invoke(MonoMethod *method, void *obj, void **params, MonoObject **exc);
extern void *mono_object_unbox(MonoObject *obj);

static MonoMethod *find_method(MonoImage *image, const char *cls, const char *name, int params)
{
	MonoClass *klass = mono_class_from_name(image, "System.Windows.Forms", cls);
	return klass ? mono_class_get_method_from_name(klass, name, params) : NULL;
}

int32_t SendMessage(intptr_t hWnd, int32_t Msg, int32_t wParam, int32_t lParam)
{
	MonoImage *swf = mono_image_loaded("System.Windows.Forms");
	if (!swf)
		return 0;
	MonoMethod *from_handle = find_method(swf, "Control", "FromHandle", 1);
	MonoMethod *create = find_method(swf, "Message", "Create", 4);
	MonoMethod *wnd_proc = find_method(swf, "Control", "WndProc", 1);
	MonoMethod *get_result = find_method(swf, "Message", "get_Result", 0);
	MonoMethod *on_exception = find_method(swf, "Application", "OnThreadException", 1);
	if (!from_handle || !create || !wnd_proc || !get_result)
		return 0;

	void *args[4];
	args[0] = &hWnd;
	MonoObject *control = mono_runtime_invoke(from_handle, NULL, args, NULL);
	if (!control)
		return 0;

	intptr_t wp = wParam, lp = lParam;
	args[1] = &Msg;
	args[2] = &wp;
	args[3] = &lp;
	MonoObject *boxed = mono_runtime_invoke(create, NULL, args, NULL);
	void *message = mono_object_unbox(boxed);

	/* An exception in the window procedure goes where Windows Forms sends one from its own
	 * message loop. */
	MonoObject *exc = NULL;
	args[0] = message;
	mono_runtime_invoke(mono_object_get_virtual_method(control, wnd_proc), control, args, &exc);
	if (exc && on_exception) {
		args[0] = exc;
		mono_runtime_invoke(on_exception, NULL, args, NULL);
	}

	MonoObject *result = mono_runtime_invoke(get_result, message, NULL, NULL);
	return result ? (int32_t)*(intptr_t *)mono_object_unbox(result) : 0;
}
