/*
 * Picks which task may run now, in a cooperative way. Callers fill ListTask, call Init, then call
 * Schedules repeatedly and use CheckTask to see whose turn it is. Non-background tasks take turns
 * in list order, and a background task runs only when SetTask has named it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace BMS_TOOL
{
    public class ThreadTask
    {
        public static void Init()
        {
            // The first CORE task becomes current; if there is none, nowTask stays unchanged.
            for (int i = 0; i < ListTask.Count; i++)
            {
                if (ListTask[i].Priority == (int)EnumThreadPriority.CORE)
                {
                    nowTask = ListTask[i].Name;
                    break;
                }
            }
        }
        public static void SetTask(string task)
        {
            setTask = task;
        }
        public static bool CheckTask(string task)
        {
            return task == nowTask;
        }
        public static void GotoMain()
        {
            // Indexes by the EnumTask.Main value, so ListTask order must match that enum.
            nowTask = ListTask[(int)EnumTask.Main].Name;
        }


        public class TaskType
        {
            public string Name;
            public int Priority;
        }

        private static int Index = 0;
        private static string setTask = "";
        private static string nowTask = "";
        public static List<TaskType> ListTask = new List<TaskType>();

        public static void Schedules()
        {
            // Round-robin: with three tasks, Index goes 1, 2, then wraps to 0.
            if (++Index >= ListTask.Count)
                Index = 0;

            if (ListTask[Index].Priority < (int)EnumThreadPriority.BACKGROUND)
            {
                nowTask = ListTask[Index].Name;
            }
            else
            {
                if (setTask == ListTask[Index].Name)
                {
                    nowTask = ListTask[Index].Name;
                }
                else
                {
                    // Moves on to the next slot; the recursion stops only at a non-background task
                    // or at the one named by SetTask.
                    Schedules();
                }
            }
        }
    }

}
