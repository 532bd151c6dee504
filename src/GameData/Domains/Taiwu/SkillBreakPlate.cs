/*
 * Models a hexagonal skill break plate: a grid of cells with states and success rates, the start,
 * current and last points, a log of selected steps, step counts, and finished and failed flags.
 * GetBreakGridNeighbour collects the visible cells around a point, and GetGridFinalSuccessRate
 * uses that list to add what selected neighbours contribute. Serialization writes width and height
 * first, then every cell row by row, so Deserialize can rebuild the grid array before it reads the
 * rest.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Taiwu;

/// <summary>
/// A hexagon plate of Height rows by Width columns, where odd rows sit half a cell to the right.
/// Points and neighbours are (row, column); SelectStepLog holds row * Width + column per step.
/// </summary>
[Serializable]
public class SkillBreakPlate : ISerializableGameData
{
	public byte Width;

	public byte Height;

	/// <summary>
	/// Indexed [row][col]; Serialize expects Height rows of Width non-null cells.
	/// </summary>
	public SkillBreakPlateGrid[][] Grids;

	public (byte, byte) StartPoint;

	public (byte, byte) CurrentPoint;

	public (byte, byte) LastPoint;

	public List<ushort> SelectStepLog;

	public short CostedStepCount;

	public short TotalStepCount;

	public ushort SelectedPages;

	public bool Finished;

	public bool Failed;

	/// <summary>
	/// Fills neighbours with the visible cells around (col, row).
	/// </summary>
	public void GetBreakGridNeighbour(byte col, byte row, List<(byte, byte)> neighbours)
	{
		// Cleared first so a caller can reuse one list.
		neighbours.Clear();
		// Odd rows sit half a cell right, so their upper and lower neighbours are at col and col +
		// 1 instead of col - 1 and col; row 1, col 3 gives (1,2), (1,4), (0,3), (0,4), (2,3),
		// (2,4).
		int shift = row % 2;
		AddNeighbour(col - 1, row, neighbours);
		AddNeighbour(col + 1, row, neighbours);
		AddNeighbour(col - 1 + shift, row - 1, neighbours);
		AddNeighbour(col + shift, row - 1, neighbours);
		AddNeighbour(col - 1 + shift, row + 1, neighbours);
		AddNeighbour(col + shift, row + 1, neighbours);
	}

	/// <summary>
	/// The cell's own rate plus what each selected neighbour adds, kept within 0 to 100.
	/// </summary>
	public int GetGridFinalSuccessRate(byte col, byte row, List<(byte, byte)> neighbours)
	{
		// Neighbours are (row, col) pairs, as GetBreakGridNeighbour gives them; a rate of 60 with
		// two selected neighbours adding 30 each sums to 120 and is clamped to 100.
		int rate = Grids[row][col].SuccessRate;
		foreach ((byte, byte) neighbour in neighbours)
		{
			SkillBreakPlateGrid grid = Grids[neighbour.Item1][neighbour.Item2];
			if (grid.State == SkillBreakPlateGridState.Selected)
				rate += grid.AddSuccessRate;
		}
		return Math.Clamp(rate, 0, 100);
	}

	private void AddNeighbour(int col, int row, List<(byte, byte)> neighbours)
	{
		// Off-plate points are dropped before Grids is indexed.
		if (col < 0 || col >= Width || row < 0 || row >= Height)
			return;
		if (Grids[row][col].State == SkillBreakPlateGridState.Invisible)
			return;
		// Stored as (row, col), the reverse of the parameter order.
		neighbours.Add(((byte)row, (byte)col));
	}

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 2 bytes of size, 8 per cell, 6 for the three points, the step log, then 8 for the two
		// counts, SelectedPages and both flags; a 5 by 4 plate gives 176 plus the log.
		return 2 + Width * Height * 8 + 6 + SerializationHelper.GetSerializedSize(SelectStepLog) + 8;
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*pCur = Width;
		pCur[1] = Height;
		pCur += 2;
		for (int row = 0; row < Height; row++)
		{
			for (int col = 0; col < Width; col++)
			{
				pCur += Grids[row][col].Serialize(pCur);
			}
		}
		// Each point is written Item1 then Item2.
		pCur[0] = StartPoint.Item1;
		pCur[1] = StartPoint.Item2;
		pCur[2] = CurrentPoint.Item1;
		pCur[3] = CurrentPoint.Item2;
		pCur[4] = LastPoint.Item1;
		pCur[5] = LastPoint.Item2;
		pCur += 6;
		pCur += SerializationHelper.Serialize(pCur, SelectStepLog);
		*(short*)pCur = CostedStepCount;
		*(short*)(pCur + 2) = TotalStepCount;
		*(ushort*)(pCur + 4) = SelectedPages;
		*(bool*)(pCur + 6) = Finished;
		*(bool*)(pCur + 7) = Failed;
		pCur += 8;
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		Width = *pCur;
		Height = pCur[1];
		pCur += 2;
		// Grids is rebuilt from the width and height just read, replacing any earlier array.
		Grids = new SkillBreakPlateGrid[Height][];
		for (int row = 0; row < Height; row++)
		{
			Grids[row] = new SkillBreakPlateGrid[Width];
			for (int col = 0; col < Width; col++)
			{
				Grids[row][col] = new SkillBreakPlateGrid();
				pCur += Grids[row][col].Deserialize(pCur);
			}
		}
		StartPoint = (pCur[0], pCur[1]);
		CurrentPoint = (pCur[2], pCur[3]);
		LastPoint = (pCur[4], pCur[5]);
		pCur += 6;
		pCur += SerializationHelper.Deserialize(pCur, ref SelectStepLog);
		CostedStepCount = *(short*)pCur;
		TotalStepCount = *(short*)(pCur + 2);
		SelectedPages = *(ushort*)(pCur + 4);
		Finished = *(bool*)(pCur + 6);
		Failed = *(bool*)(pCur + 7);
		pCur += 8;
		return (int)(pCur - pData);
	}
}
