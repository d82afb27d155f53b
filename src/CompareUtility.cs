/*
 * Compares two directories one level deep, pairing files and then subdirectories whose names match
 * without regard to case, and asks CompareFileInfo.IsSame and CompareFolderInfo.IsSame for each
 * pair's verdict. The first Compare2Folder overload reduces everything to one CompareResultType
 * and returns on the first NOTSAME. The second overload first passes the paths through
 * Valid2Folder. It then fills two DataGridViews with row-aligned entries, matched pairs first and
 * one-sided entries after, and stores counts and sizes in the caller's Hashtable under the key
 * constants. GetFolderSize returns long.MinValue on any failure, and ConvertSizeToFitUnit turns
 * that marker into an empty string.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
using System.Diagnostics;
using System.Drawing;

namespace FolderCompare
{
	/// <summary>
  /// 文件夹比较功能
	/// </summary>
	public class CompareUtility
	{
		/// <summary>
        /// 比较两个文件夹是否相同
		/// </summary>
		/// <param name="sPath1">--文件夹1</param>
		/// <param name="sPath2">--文件夹2</param>
		/// <returns>--比较结果</returns>
		public static CompareResultType Compare2Folder(string sPath1, string sPath2, CompareUISettings settings)
		{
			// Null or empty paths give NOTSAME instead of an exception; unlike Valid2Folder,
			// nothing is trimmed here.
			if(string.IsNullOrEmpty(sPath1) || string.IsNullOrEmpty(sPath2))
			{
				return CompareResultType.NOTSAME;
			}
			if(!Directory.Exists(sPath1) || !Directory.Exists(sPath2))
			{
				return CompareResultType.NOTSAME;
			}

			string[] asFile1 = Directory.GetFiles(sPath1);
			string[] asFile2 = Directory.GetFiles(sPath2);
			// Differing counts are a cheap early exit; equal counts alone prove nothing about
			// names, which the loops below check.
			if(asFile1.Length != asFile2.Length)
			{
				return CompareResultType.NOTSAME;
			}

			string[] asDir1 = Directory.GetDirectories(sPath1);
			string[] asDir2 = Directory.GetDirectories(sPath2);
			if(asDir1.Length != asDir2.Length)
			{
				return CompareResultType.NOTSAME;
			}

            ArrayList alCompared = new ArrayList();

            ArrayList alFI1 = new ArrayList();
			ArrayList alFI2 = new ArrayList();
            foreach (string s in asFile1)
				alFI1.Add(new FileInfo(s));
			foreach(string s in asFile2)
				alFI2.Add(new FileInfo(s));

			//比较所有文件是否相同
			bool bIsSame = false;
			// Each left file must find a right file whose name matches ignoring case; the first
			// such match is paired and kept for the content check, e.g. "A.txt" pairs with
			// "a.TXT".
			foreach(FileInfo fi1 in alFI1)
			{
				bIsSame = false;
				foreach(FileInfo fi2 in alFI2)
				{
					if(string.Compare(fi1.Name, fi2.Name, StringComparison.OrdinalIgnoreCase) == 0)
					{
						bIsSame = true;
                        alCompared.Add(new CompareFileInfo(fi1, fi2));
						break;
					}
				}
				if(bIsSame == false)
				{
					return CompareResultType.NOTSAME;
				}
			}

            // The reverse pass is needed even with equal counts: if the left holds both "a" and
            // "A" and the right holds "a" and "b", every left file finds "a", but "b" has no
            // partner.
            foreach (FileInfo fi2 in alFI2)
            {
                bIsSame = false;
                foreach (FileInfo fi1 in alFI1)
                {
                    if (string.Compare(fi1.Name, fi2.Name, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        bIsSame = true;
                        break;
                    }
                }
                if (bIsSame == false)
                {
                    return CompareResultType.NOTSAME;
                }
            }

			//文件比较结果
            CompareResultType compareRes = CompareResultType.SAME;
            foreach (CompareFileInfo csi in alCompared)
            {
                // The date flag is passed through, so whether modification times count is decided
                // by the pair object, not here.
                CompareResultType compRes = csi.IsSame(settings.bCareFileModifiedDate);
                if (compRes == CompareResultType.NOTSAME)
                {
                    return CompareResultType.NOTSAME;
                }
                // UNKNOWN is only remembered and the loop continues, so a later NOTSAME pair still
                // wins over an earlier UNKNOWN one.
                if (compRes == CompareResultType.UNKNOWN)
                {
                    compareRes = CompareResultType.UNKNOWN;
                }
            }
            //判断是否有比较未知文件
            if (compareRes == CompareResultType.UNKNOWN)
            {
                // Returning here means subdirectories are never examined once any file pair is
                // UNKNOWN, so a folder difference cannot turn this into NOTSAME.
                return CompareResultType.UNKNOWN;
            }

            //检查文件夹
            ArrayList alDI1 = new ArrayList();
			ArrayList alDI2 = new ArrayList();
			foreach(string s in asDir1)
				alDI1.Add(new DirectoryInfo(s));
			foreach(string s in asDir2)
				alDI2.Add(new DirectoryInfo(s));

            // Holds the matched subdirectory pairs, built the same way as alCompared for files.
            ArrayList alCompared2 = new ArrayList();

            //比较所有文件夹是否相同
			foreach(DirectoryInfo di1 in alDI1)
			{
				bIsSame = false;
				foreach(DirectoryInfo di2 in alDI2)
				{
					if(string.Compare(di1.Name, di2.Name, StringComparison.OrdinalIgnoreCase) == 0)
					{
						bIsSame = true;
                        alCompared2.Add(new CompareFolderInfo(di1, di2));
						break;
					}
				}
				if(bIsSame == false)
				{
					return CompareResultType.NOTSAME;
				}
			}

            // Same reverse check as for files, catching right-side folders left unmatched by
            // case-insensitive duplicates on the left.
            foreach (DirectoryInfo di2 in alDI2)
            {
                bIsSame = false;
                foreach (DirectoryInfo di1 in alDI1)
                {
                    if (string.Compare(di1.Name, di2.Name, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        bIsSame = true;
                        break;
                    }
                }
                if (bIsSame == false)
                {
                    return CompareResultType.NOTSAME;
                }
            }

            //文件夹比较结果
            compareRes = CompareResultType.SAME;
            foreach (CompareFolderInfo csi in alCompared2)
            {
                // Folder pairs also receive the whole settings object, unlike file pairs, which
                // get only the date flag.
                CompareResultType compRes = csi.IsSame(settings.bCareFolderModifiedDate, settings);
                if (compRes == CompareResultType.NOTSAME)
                {
                    return CompareResultType.NOTSAME;
                }
                if (compRes == CompareResultType.UNKNOWN)
                {
                    compareRes = CompareResultType.UNKNOWN;
                }
            }
            //判断是否有比较未知文件
            if (compareRes == CompareResultType.UNKNOWN)
            {
                return CompareResultType.UNKNOWN;
            }
            else
            {
                // SAME is reached only when every file pair and every subdirectory pair reported
                // SAME.
                return CompareResultType.SAME;
            }
        }

		/// <summary>
        /// 把两个文件夹里的文件显示在两个DataGridView里
		/// </summary>
		public static bool Compare2Folder(string sPath1, string sPath2, DataGridView dgv1, DataGridView dgv2, ImageList imglist, 
			ref string sError, ref Hashtable htReturnInfo, CompareUISettings settings)
		{
			// Both grids are cleared before validation, so on failure the caller is left with
			// empty grids and the message in sError.
			dgv1.Rows.Clear();
			dgv2.Rows.Clear();
            // Valid2Folder trims only its own copies of the paths; the untrimmed paths are what
            // the calls below use.
            if (!Valid2Folder(sPath1, sPath2, ref sError))
            {              
                return false;
            }

            // Sizes are strings: empty when bFigureFolderSize is off, and also empty when
            // GetFolderSize fails, through the long.MinValue marker.
            htReturnInfo[sFolderSize1] = settings.bFigureFolderSize ? ConvertSizeToFitUnit(GetFolderSize(sPath1)) : string.Empty;
            htReturnInfo[sFolderSize2] = settings.bFigureFolderSize ? ConvertSizeToFitUnit(GetFolderSize(sPath2)) : string.Empty;

            string[] asFile1 = Directory.GetFiles(sPath1);
            string[] asFile2 = Directory.GetFiles(sPath2);
            // Counts are stored as boxed ints, unlike the size entries, so readers of htReturnInfo
            // must cast per key.
            htReturnInfo[sFileCount1] = asFile1.Length;
            htReturnInfo[sFileCount2] = asFile2.Length;

            ArrayList alFI1 = new ArrayList();
            ArrayList alFI2 = new ArrayList();
            foreach (string s in asFile1)
                alFI1.Add(new FileInfo(s));
            foreach (string s in asFile2)
                alFI2.Add(new FileInfo(s));

            // alCompared gets matched pairs and alCompared2 one-sided entries; adding alCompared
            // first keeps same-name rows at the top of both grids.
            ArrayList alCompared = new ArrayList();
            ArrayList alCompared2 = new ArrayList();
            bool bFound = false;

            //先顺序比较，控制颜色相同的文件在前方，不同的文件在后方
            foreach (FileInfo fi1 in alFI1)
            {
                bFound = false;
                foreach (FileInfo fi2 in alFI2)
                {
                    if (string.Compare(fi1.Name, fi2.Name, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        bFound = true;
                        alCompared.Add(new CompareFileInfo(fi1, fi2));
                        break;
                    }
                }

                if (bFound == false)
                {
                    // A left-only file is paired with null, which makes AddFileRowToDataGridView
                    // put the placeholder row in dgv2.
                    alCompared2.Add(new CompareFileInfo(fi1, null));
                }
            }
            foreach (FileInfo fi2 in alFI2)
            {
                bFound = false;
                foreach (FileInfo fi1 in alFI1)
                {
                    if (string.Compare(fi1.Name, fi2.Name, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        bFound = true;
                        break;
                    }
                }
                if (bFound == false)
                {
                    // Example: left {a, b}, right {b, c} gives the rows b|b, then a|placeholder,
                    // then placeholder|c.
                    alCompared2.Add(new CompareFileInfo(null, fi2));
                }
            }

            //颜色比较
            AddFileRowToDataGridView(dgv1, dgv2, alCompared, imglist, settings);
            // Files are added before folders, so every folder row appears below all file rows.
            AddFileRowToDataGridView(dgv1, dgv2, alCompared2, imglist, settings);

            string[] asDir1 = Directory.GetDirectories(sPath1);
            string[] asDir2 = Directory.GetDirectories(sPath2);
            htReturnInfo[sFolderCount1] = asDir1.Length;
            htReturnInfo[sFolderCount2] = asDir2.Length;

            ArrayList alDI1 = new ArrayList();
            ArrayList alDI2 = new ArrayList();
            foreach (string s in asDir1)
                alDI1.Add(new DirectoryInfo(s));
            foreach (string s in asDir2)
                alDI2.Add(new DirectoryInfo(s));

            //文件夹比较
            //先顺序比较，控制颜色相同的文件在前方，不同的文件在后方
            alCompared = new ArrayList();
            // The lists are replaced with new ones rather than cleared, so the file pairs already
            // bound to row Tags are left untouched.
            alCompared2 = new ArrayList();
            bFound = false;
            foreach (DirectoryInfo di1 in alDI1)
            {
                bFound = false;
                foreach (DirectoryInfo di2 in alDI2)
                {
                    if (string.Compare(di1.Name, di2.Name, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        bFound = true;
                        alCompared.Add(new CompareFolderInfo(di1, di2));
                        break;
                    }
                }

                if (bFound == false)
                {
                    alCompared2.Add(new CompareFolderInfo(di1, null));
                }
            }
            foreach (DirectoryInfo di2 in alDI2)
            {
                bFound = false;
                foreach (DirectoryInfo di1 in alDI1)
                {
                    if (string.Compare(di1.Name, di2.Name, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        bFound = true;
                        break;
                    }
                }
                if (bFound == false)
                {
                    alCompared2.Add(new CompareFolderInfo(null, di2));
                }
            }
            // Matched folders first, then one-sided ones, the same ordering as for files.
            AddFolderRowToDataGridView(dgv1, dgv2, alCompared, imglist, settings);
            AddFolderRowToDataGridView(dgv1, dgv2, alCompared2, imglist, settings);

            // True only means both folders could be read; differences show up solely as row colors
            // and the verdicts stored in the image cells' Tags.
            return true;
		}



		/// <summary>
        /// 检查输入的Folder是否可以搜索
		/// </summary>
		/// <param name="sPath1">--文件夹1</param>
		/// <param name="sPath2">--文件夹2</param>
		/// <param name="sError">--错误信息</param>
		/// <returns>--检查结果</returns>
		public static bool Valid2Folder(string sPath1, string sPath2, ref string sError)
		{
            // Null becomes empty so that both the unassigned checks and Directory.Exists see a
            // string.
            sPath1 = sPath1 == null ? string.Empty : sPath1.Trim();
            sPath2 = sPath2 == null ? string.Empty : sPath2.Trim();

            if (sPath1 == string.Empty)
            {
                sError = "Left Folder Path is not assigned.";
                return false;
            }
            else if (sPath2 == string.Empty)
			{
                sError = "Right Folder Path is not assigned.";
				return false;
			}

			// Existence is checked only after both emptiness checks, so an empty right path is
			// reported before a missing left folder.
			if (!Directory.Exists(sPath1) )
			{
				sError = "Left Folder does not exist.";
				return false;
			}
			else if (!Directory.Exists(sPath2))
			{
                sError = "Right Folder does not exist.";
				return false;
			}

			//判断是否可以搜索，不可以则返回否
			try
			{
				// A trial listing surfaces access errors up front and passes the exception's
				// message to sError; the listings themselves are discarded.
				Directory.GetFiles(sPath1);
				Directory.GetFiles(sPath2);
			}
			catch (Exception exp)
			{
                sError = exp.Message;
				return false;
			}

			return true;
		}

     
		/// <summary>
		/// bytes大小转化为合适的磁盘存储大小
		/// bytes单位是1 Byte=8bit，1024(2^10) Byte=1 KB，1024（2^10） KB=1 MB，1024（2^10） MB=1 G
		/// </summary>
		/// <param name="nByteSize">文件的字节大小</param>
		/// <returns>返回文件系统大小</returns>
		public static string ConvertSizeToFitUnit(long nByteSize)
		{
			// long.MinValue is the failure marker from GetFolderSize and is shown as empty text.
			if (nByteSize == long.MinValue)
				return "";

			if(nByteSize < 1024)
			{
				return nByteSize.ToString() + " bytes";
			}
			else if (nByteSize < 1048576)
			{
				// KB uses integer division and truncates, e.g. 1536 bytes gives "1 KB"; the MB and
				// GB branches round to two decimals instead, e.g. 1572864 gives "1.5 MB".
				return (nByteSize / 1024).ToString()+ " KB";
			}
			else if (nByteSize < 1073741824)
			{
				double MSize = Math.Round((double)nByteSize / 1048576, 2);
				return MSize.ToString() + " MB";
			}
			else
			{
				double GSize = Math.Round((double)nByteSize / 1073741824, 2);
				return GSize.ToString() + " GB";
			}
					
		}
		/// <summary>
		/// 将比较的文件信息增加到DataGridView中
		/// </summary>
		/// <param name="dgv1"></param>
		/// <param name="dgv2"></param>
		/// <param name="aiCompareFileInfo"></param>
		/// <param name="imglist"></param>
		/// <param name="settings"></param>
		public static void AddFileRowToDataGridView(DataGridView dgv1, DataGridView dgv2, ArrayList aiCompareFileInfo, ImageList imglist, CompareUISettings settings)
		{
            // Every entry adds exactly one row to dgv1 and one to dgv2, keeping the grids
            // row-aligned. A side with no file gets the emptyRowVal placeholder.
            int idx = 0;
            // These starting values are overwritten for every entry before use.
            Color rowColor = settings.color4Empty;
            // Every file row uses the same icon taken from the caller's ImageList.
            Image img = imglist.Images[(int)ImageIndexList.FILE];
            CompareResultType compRes = CompareResultType.UNKNOWN;

            // The placeholder has a warning icon, as a bitmap that every image cell can paint, and
            // four empty cells, so each grid needs five columns with the image column first.
            object[] emptyRowVal = new object[] { SystemIcons.Warning.ToBitmap(), string.Empty, string.Empty,
                string.Empty, string.Empty };

            // The foreach casts each ArrayList item, so anything other than a CompareFileInfo
            // throws InvalidCastException.
            foreach (CompareFileInfo info in aiCompareFileInfo)
            {
                if (info.fi1 != null)
                {
                    object[] rowVal1 = new object[] { img, info.fi1.Name, ConvertSizeToFitUnit(info.fi1.Length),
                    info.fi1.Extension, info.fi1.LastWriteTime.ToString() }; 
                    // Rows.Add returns the new row's index, which the Tag and color steps below
                    // depend on.
                    idx = dgv1.Rows.Add(rowVal1);

                    // The verdict is requested separately for each side, so a matched pair is
                    // evaluated once per grid.
                    compRes = info.IsSame(settings.bCareFileModifiedDate);
                    rowColor = info.GetColor(compRes, settings);
                }
                else
                {
                    // A missing side is NOTSAME whatever the other side holds, and gets the empty
                    // color, not GetColor's.
                    compRes = CompareResultType.NOTSAME;
                    idx = dgv1.Rows.Add(emptyRowVal);
                    rowColor = settings.color4Empty;
                }

                // Both grids tag their rows with the same pair object, so a handler on either grid
                // can reach both files.
                dgv1.Rows[idx].Tag = info;
                SetDgvRowColor_CompareResult(dgv1, idx, rowColor, compRes);

                if (info.fi2 != null)
                {
                    object[] rowVal2 = new object[] { img, info.fi2.Name, ConvertSizeToFitUnit(info.fi2.Length),
                    info.fi2.Extension, info.fi2.LastWriteTime.ToString() }; 
                    idx = dgv2.Rows.Add(rowVal2);

                    compRes = info.IsSame(settings.bCareFileModifiedDate);
                    rowColor = info.GetColor(compRes, settings);
                }
                else
                {
                    compRes = CompareResultType.NOTSAME;
                    idx = dgv2.Rows.Add(emptyRowVal);
                    rowColor = settings.color4Empty;
                }

                dgv2.Rows[idx].Tag = info;
                SetDgvRowColor_CompareResult(dgv2, idx, rowColor, compRes);
            }
            
		}


        /// <summary>
        /// Folder counterpart of AddFileRowToDataGridView, with the same row alignment and
        /// placeholder. When bFigureFolderSize is set, each size cell recurses through the whole
        /// subtree.
        /// </summary>
        public static void AddFolderRowToDataGridView(DataGridView dgv1, DataGridView dgv2, ArrayList aiCompareFolderInfo, ImageList imglist, CompareUISettings settings)
        {
            CompareResultType compRes = CompareResultType.UNKNOWN;   
            int idx = 0;
            Color rowColor = settings.color4Empty;
            // Folder rows use the FOLDER image but share the file layout, so the grid columns
            // serve both.
            Image img = imglist.Images[(int)ImageIndexList.FOLDER];

            object[] emptyRowVal = new object[] { SystemIcons.Warning.ToBitmap(), string.Empty, string.Empty,
                string.Empty, string.Empty };

            foreach (CompareFolderInfo info in aiCompareFolderInfo)
            {
                if (info.di1 != null)
                {
                    // The size cell recurses through the whole subtree and can be slow; Extension
                    // is the text after the last dot in the folder name, often empty.
                    object[] rowVal1 = new object[] { img, info.di1.Name,  settings.bFigureFolderSize ? ConvertSizeToFitUnit(GetFolderSize(info.di1.FullName)):string.Empty,
                        info.di1.Extension, 
                    info.di1.LastWriteTime.ToString() };
                    idx = dgv1.Rows.Add(rowVal1);

                    compRes = info.IsSame(settings.bCareFolderModifiedDate, settings);
                    // With bCompareSubFolders off, the verdict is still computed and stored in the
                    // image cell, but the row gets color4NotCompared.
                    rowColor = settings.bCompareSubFolders ? info.GetColor(compRes, settings): settings.color4NotCompared;
                }
                else
                {
                    // As for files, a missing side is forced to NOTSAME with the empty color.
                    compRes = CompareResultType.NOTSAME;
                    idx = dgv1.Rows.Add(emptyRowVal);
                    rowColor = settings.color4Empty;
                }

                dgv1.Rows[idx].Tag = info;
                SetDgvRowColor_CompareResult(dgv1, idx, rowColor, compRes);

                if (info.di2 != null)
                {
                    object[] rowVal2 = new object[] { img, info.di2.Name, settings.bFigureFolderSize ? ConvertSizeToFitUnit(GetFolderSize(info.di2.FullName)) : string.Empty,
                        info.di2.Extension, 
                    info.di2.LastWriteTime.ToString() }; 
                    idx = dgv2.Rows.Add(rowVal2);

                    compRes = info.IsSame(settings.bCareFolderModifiedDate, settings);
                    rowColor = settings.bCompareSubFolders ? info.GetColor(compRes, settings) : settings.color4NotCompared;
                }
                else
                {
                    compRes = CompareResultType.NOTSAME;
                    idx = dgv2.Rows.Add(emptyRowVal);
                    rowColor = settings.color4Empty;
                }

                dgv2.Rows[idx].Tag = info;
                SetDgvRowColor_CompareResult(dgv2, idx, rowColor, compRes);
            }
        }

        private static void SetDgvRowColor_CompareResult(DataGridView dgv, int nRowIdx, Color col, CompareResultType compRes)
        {
            DataGridViewRow dgvRow = dgv.Rows[nRowIdx];
            // Cell 0, the image column, keeps its own back color and carries the verdict in its
            // Tag; only cells 1 onward are colored.
            dgvRow.Cells[0].Tag = compRes;
            for (int i = 1; i < dgvRow.Cells.Count; i++)
            {
                dgvRow.Cells[i].Style.BackColor = col;
            }
        }

		/// <summary>
		/// Keys the grid overload uses in htReturnInfo; suffix 1 is the left folder, suffix 2 the
		/// right.
		/// </summary>
		public const string sFileCount1 = "file_count_1";
		public const string sFileCount2 = "file_count_2";
		public const string sFolderCount1 = "folder_count_1";
		public const string sFolderCount2 = "folder_count_2";
		public const string sFolderSize1 = "folder_size_1";
		public const string sFolderSize2 = "folder_size_2";
	
        /// <summary>
        /// 获取文件夹大小
        /// </summary>
        /// <param name="sFolderPath">文件夹完整路径</param>
        /// <returns>文件夹大小</returns>
        public static long GetFolderSize(string sFolderPath)
        {
            // Sums file lengths in this folder plus every subfolder's total, found by recursion.
            long lFolderSize = 0;

                try
                {
                    string[] aFile = Directory.GetFiles(sFolderPath);
                    foreach (string sFilePath in aFile)
                    {
                        FileInfo info = new FileInfo(sFilePath);
                        lFolderSize += info.Length;
                    }

                    long lSubFolderSize = 0;
                    string[] aSubFolder = Directory.GetDirectories(sFolderPath);
                    foreach (string sSubFolderPath in aSubFolder)
                    {
                        DirectoryInfo di = new DirectoryInfo(sSubFolderPath);
                        // If any subtree at any depth fails, the whole result becomes
                        // long.MinValue rather than a partial sum.
                        lSubFolderSize = GetFolderSize(di.FullName);

                        if (lSubFolderSize != long.MinValue)
                            lFolderSize += lSubFolderSize;
                        else
                            return long.MinValue;
                    }
                }
                catch(Exception exp)
                {
                    // Only the message goes to the trace listeners; the caller sees just the
                    // marker, not which path failed.
                    Trace.Write(exp.Message);
                    return long.MinValue;
                }

            // Example: 300 bytes here plus a subfolder totalling 700 returns 1000.
            return lFolderSize;
        }
    
    }
}
