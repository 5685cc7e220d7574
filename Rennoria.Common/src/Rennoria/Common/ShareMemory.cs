/*
 * Wraps a named Windows shared-memory mapping for objects of type T. Init creates or opens the
 * mapping with a view of 10240 bytes, and it records whether the name already existed. Write
 * copies a byte array as-is or serializes other objects with BinaryFormatter, then puts the bytes
 * at the start of the view. Write returns NotInitialized until Init succeeds. Close releases the
 * view and the mapping, and it is reached through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Rennoria.Common
{
    public class ShareMemory <T> : IDisposable where T : class
    {
        private IntPtr hMapFile = IntPtr.Zero;

        private bool mAlreadyExisted = false;

        private bool mInited = false;

        private IntPtr hMapView = IntPtr.Zero;

        private long mSize = 0;

        private int mDataSize = 0;

        private byte[] mObjBuffer;

        public ShareMemory()
        {
        }

        ~ShareMemory()
        {
            this.Close();
        }

        public MemoryResult Init(string strName)
        {
            // The value is fixed at 10240, so the clamp below is never taken and size stays 10240.
            mDataSize = 10 * 1024;
            int size = mDataSize;
            if (size <= 0 || size > 1024 * 1024 * 8)
                size = 1024 * 1024 * 8;
            mSize = size;
            if (strName.Length > 0)
            {
                hMapFile = API.CreateFileMapping(-1, IntPtr.Zero, 4u, 0u, (uint)size, strName);
                if (hMapFile == IntPtr.Zero)
                {
                    mAlreadyExisted = false;
                    mInited = false;
                    return MemoryResult.Failed;
                }
                // GetLastError has to be read right after the mapping call; 183 means an existing
                // mapping with this name was opened instead of created.
                if (API.GetLastError() == 183)
                {
                    mAlreadyExisted = true;
                }
                else
                {
                    mAlreadyExisted = false;
                }
                hMapView = API.MapViewOfFile(hMapFile, 2u, 0u, 0u, (uint)size);
                if (hMapView == IntPtr.Zero)
                {
                    mInited = false;
                    // The mapping handle is closed here because Close releases handles only when
                    // mInited is true.
                    API.CloseHandle(hMapFile);
                    return MemoryResult.Failed;
                }
                mInited = true;
            }
            else
            {
                // An empty name fails, and a null strName throws at .Length.
                return MemoryResult.Failed;
            }
            return MemoryResult.Success;

        }
        /// <summary>
        /// Guarded by mInited, so repeated calls are harmless. Dispose does not suppress
        /// finalization, so the finalizer calls Close a second time, and that call does nothing.
        /// </summary>
        public void Close()
        {
            if (mInited)
            {
                API.UnmapViewOfFile(hMapView);
                API.CloseHandle(hMapFile);
                mInited = false;
            }
        }
        public MemoryResult Write(T obj)
        {
            BinaryFormatter BF = new BinaryFormatter();
            byte[] objBuffer;
            // A byte[] is written raw; any other object must be serializable, or Serialize throws.
            if (obj is byte[])
            {
                objBuffer = obj as byte[];
            }
            else
            {
                using (MemoryStream MS = new MemoryStream())
                {
                    BF.Serialize(MS, obj);
                    objBuffer = MS.ToArray();
                }
            }
            if (mInited)
            {
                // Serialization happens before this check. A 10241-byte buffer fails here; a
                // 10240-byte buffer fits exactly.
                if (objBuffer.Length > mSize)
                    return MemoryResult.Failed;
                Marshal.Copy(objBuffer, 0, hMapView, objBuffer.Length);
            }
            else
            {
                return MemoryResult.NotInitialized;
            }
            return MemoryResult.Success;
        }
        #region IDisposable Members
        public void Dispose()
        {
            this.Close();
        }
        #endregion
    }
}
