/* Stand-in for Windows' ole32.dll (built as libole32.so, which Mono finds for "ole32.dll"):
   only CoCreateInstance, and only for the Formulator MathML API's FmlObj class, whose server
   (fmlapi.dll) is stood in for by FmlObjServer.dll beside this library. No COM registry. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <libgen.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GUID;
typedef struct IUnknown IUnknown;
typedef struct
{
   int32_t ( *QueryInterface )( IUnknown *self, const GUID *iid, void **ppv );
   uint32_t ( *AddRef )( IUnknown *self );
   uint32_t ( *Release )( IUnknown *self );
} IUnknownVtbl;
struct IUnknown { const IUnknownVtbl *lpVtbl; };

/* Mono's embedding API: the running mono exports it. */
void *mono_domain_get( void );
void *mono_domain_assembly_open( void *domain, const char *name );
void *mono_assembly_get_image( void *assembly );
void *mono_class_from_name( void *image, const char *name_space, const char *name );
void *mono_class_get_method_from_name( void *klass, const char *name, int param_count );
void *mono_runtime_invoke( void *method, void *obj, void **params, void **exc );
void *mono_object_unbox( void *obj );

#define REGDB_E_CLASSNOTREG ( (int32_t)0x80040154 )
#define E_FAIL ( (int32_t)0x80004005 )

static const GUID CLSID_FmlObjClass = { 0x8AF7E5E8, 0xF6A3, 0x4C44, { 0x86, 0xB2, 0xAC, 0x94, 0x08, 0x78, 0x8B, 0x32 } };

int32_t CoCreateInstance( const GUID *rclsid, void *pUnkOuter, uint32_t dwClsContext, const GUID *riid, void **ppv )
{
   Dl_info self;
   char folder[4096], path[4096];
   void *assembly, *klass, *method, *result, *exc = NULL;
   IUnknown *unknown;
   int32_t hr;

   *ppv = NULL;
   if ( memcmp( rclsid, &CLSID_FmlObjClass, sizeof( GUID ) ) != 0 ) return REGDB_E_CLASSNOTREG;

   if ( !dladdr( (void *)CoCreateInstance, &self ) ) return E_FAIL;
   snprintf( folder, sizeof folder, "%s", self.dli_fname );
   snprintf( path, sizeof path, "%s/FmlObjServer.dll", dirname( folder ) );

   assembly = mono_domain_assembly_open( mono_domain_get(), path );
   if ( !assembly ) return REGDB_E_CLASSNOTREG;
   klass = mono_class_from_name( mono_assembly_get_image( assembly ), "FmlapiStub", "FmlObjServer" );
   method = klass ? mono_class_get_method_from_name( klass, "Create", 0 ) : NULL;
   if ( !method ) return REGDB_E_CLASSNOTREG;
   result = mono_runtime_invoke( method, NULL, NULL, &exc );
   if ( exc || !result ) return E_FAIL;

   unknown = *(IUnknown **)mono_object_unbox( result );
   hr = unknown->lpVtbl->QueryInterface( unknown, riid, ppv );
   unknown->lpVtbl->Release( unknown );
   return hr;
}
