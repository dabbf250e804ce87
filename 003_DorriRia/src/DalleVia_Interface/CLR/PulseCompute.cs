/*
 * Calibrates the motor pulse setting of each selected axis by driving it in fixed pulse increments
 * on a background thread and watching how far the values in g_Device.real_data move. Start records
 * which of the four axes (X, Y, Z and i) to calibrate and launches Compute on a new thread. Stop
 * sets the shared send_stop_flag, which every wait loop in Compute checks, and can decelerate the
 * motors. Compute pre-positions the axes, takes baseline readings, and steps each axis until it
 * has travelled far enough or hits a limit. It then derives new pulse values, writes them into
 * MachinePar and saves them. ComputeDone fires whether the run finished or was stopped, and
 * IsComputeOk tells the two apart.
 */
using System;
using System.Threading;

namespace DalleVia_Interface.CLR
{
    public class PulseCompute
    {
        //计算控制 脉冲值
        static PulseCompute _Instance = null;
        bool x_select_flag = false;
        bool y_select_flag = false;
        bool z_select_flag = false;
        bool i_select_flag = false;
        /// <summary>
        /// True while idle. Start clears it and Compute sets it again on completion, so it serves
        /// both as the running state and as the cancel request.
        /// </summary>
        bool send_stop_flag = true;//线程运行标志；
        /// <summary>
        /// Cleared by Start and set only after new pulse values are written, so a stopped run
        /// reports false.
        /// </summary>
        bool _IsComputeOk = false;
        Thread _worker = null;


        ControlDevice g_Device;
        ILineScale g_LineScale;
        IMotor g_Motor;
        IMotorLine g_MotorG01;
        MachinePar g_ConPar;
        //构造函数
        private PulseCompute()
        {
            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;
        }
        //单例模式
        public static PulseCompute Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new PulseCompute();
                }
                return _Instance;
            }
        }

        public bool IsComputeOk { get { return _IsComputeOk; } }
        /// <summary>
        /// Invoked from Compute, so its handlers run on the worker thread.
        /// </summary>
        public event Action ComputeDone;
        void Done()
        {
            ComputeDone?.Invoke();
        }
        //开始计算
        public void Start(bool[] select_flag)
        {
            // A second Start during an active run is ignored. select_flag needs at least four
            // entries, ordered X, Y, Z, i.
            if (send_stop_flag == false || (_worker != null && _worker.IsAlive))
                return;
            send_stop_flag = false;
            _IsComputeOk = false;
            x_select_flag = select_flag[0];
            y_select_flag = select_flag[1];
            z_select_flag = select_flag[2];
            i_select_flag = select_flag[3];

            Thread th = new Thread(Compute);
            _worker = th;
            th.Start();
        }

        public void Stop(int dcc)
        {
            // Compute sees the flag at its next check and leaves its wait loops. The decelerating
            // stop is sent only when some axis is still moving and dcc exceeds 100.
            send_stop_flag = true;
            if ((g_Motor.Motor_Axis_Check_Done(0) == 0) ||
                        (g_Motor.Motor_Axis_Check_Done(1) == 0) ||
                        (g_Motor.Motor_Axis_Check_Done(2) == 0) ||
                        (g_Motor.Motor_Axis_Check_Done(3) == 0))
            {
                if (dcc > 100)
                {
                    g_Motor.Motor_All_Decel_Stop((int)dcc);
                }
            }
        }
        private void Compute()
        {
            double x_pitch = g_ConPar.par.x_screw_pitch;
            double y_pitch = g_ConPar.par.y_screw_pitch;
            double z_pitch = g_ConPar.par.z_screw_pitch;
            double i_pitch = g_ConPar.par.i_screw_pitch;
            double x_pulse = g_ConPar.par.x_motor_pulse;
            double y_pulse = g_ConPar.par.y_motor_pulse;
            double z_pulse = g_ConPar.par.z_motor_pulse;
            double i_pulse = g_ConPar.par.i_motor_pulse;

            // Starts from the current settings, so any axis not recalibrated is written back
            // unchanged.
            double x_step_pulse = x_pulse;
            double y_step_pulse = y_pulse;
            double z_step_pulse = z_pulse;
            double i_step_pulse = i_pulse;

            // A pulse_flag of true means the axis is finished or was never selected. The stepping
            // loop runs until all four are true.
            bool x_pulse_flag = !x_select_flag;
            bool y_pulse_flag = !y_select_flag;
            bool z_pulse_flag = !z_select_flag;
            bool i_pulse_flag = !i_select_flag;
            double x_pulse_counts = 0;
            double y_pulse_counts = 0;
            double z_pulse_counts = 0;
            double i_pulse_counts = 0;
            double x_jg = 0;
            double y_jg = 0;
            double z_jg = 0;
            double i_jg = 0;
            double x_eps;
            double y_eps;
            double z_eps;
            double i_eps;
            // The array reference is taken once and read again after each move, so each reading
            // shows whatever real_data holds at that moment.
            double[] d = g_Device.real_data;

            g_Device.g_LensMotor.AccessParPcb(true);
            g_Motor.Motor_All_Stop();
            // When selected, the i axis is moved and then stepped once before measuring. Each wait
            // polls every 100 ms until axis 3 reports done or a stop is requested.
            if (i_pulse_flag == false)
            {
                g_Motor.Motor_Axis_AMove(3, -1, 20000, 20000);
                Thread.Sleep(100);
                while (!send_stop_flag)
                {
                    if (g_Motor.Motor_Axis_Check_Done(3) == 1)
                        break;
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
                g_MotorG01.G01_Open_Cycle(10000, 100);
                Thread.Sleep(100);
                while (!send_stop_flag)
                {
                    if (g_Motor.Motor_Axis_Check_Done(3) == 1)
                        break;
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
            }

            g_Motor.Motor_All_Stop();


            // One preliminary step of the selected X, Y and Z axes, also taken before the
            // baseline. Unselected axes get zero pulses and stay put.
            if (x_pulse_flag == false || y_pulse_flag == false || z_pulse_flag == false)
            {
                int x_step, y_step, z_step;
                x_step = 10000;
                y_step = 10000;
                z_step = 20000;

                if (x_pulse_flag)
                {
                    x_step = 0;
                }
                if (y_pulse_flag)
                {
                    y_step = 0;
                }
                if (z_pulse_flag)
                {
                    z_step = 0;
                }

                g_MotorG01.G01_Open_Cycle(5000, x_step, y_step, z_step);
                Thread.Sleep(300);

                while (!send_stop_flag)
                {
                    if ((g_Motor.Motor_Axis_Check_Done(0) == 1) &&
                        (g_Motor.Motor_Axis_Check_Done(1) == 1) &&
                        (g_Motor.Motor_Axis_Check_Done(2) == 1))
                        break;
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
            }

            g_Motor.Motor_All_Stop();
            // This pause lets the readings settle before they are taken as baseline positions.
            Thread.Sleep(800);
            x_eps = d[0];
            y_eps = d[1];
            z_eps = d[2];
            i_eps = d[3];

            x_pulse_counts = 0;
            y_pulse_counts = 0;
            z_pulse_counts = 0;
            i_pulse_counts = 0;
            while (!send_stop_flag)
            {
                if (x_pulse_flag && y_pulse_flag && z_pulse_flag && i_pulse_flag)
                    break;

                int x_step, y_step, z_step,i_counts;

                // Fixed increments per pass: 10000 pulses for X and Y, 20000 for Z and 100 for i.
                // Their running totals become the pulse counts used in the final formula.
                x_step = 10000;
                y_step = 10000;
                z_step = 20000;
                i_counts = 100;

                if (x_pulse_flag)
                {
                    x_step = 0;
                }
                if (y_pulse_flag)
                {
                    y_step = 0;
                }
                if (z_pulse_flag)
                {
                    z_step = 0;
                }

                if ((x_pulse_flag == false) ||
                    (y_pulse_flag == false) ||
                    (z_pulse_flag == false))
                {
                    x_pulse_counts += x_step;
                    y_pulse_counts += y_step;
                    z_pulse_counts += z_step;
                    g_MotorG01.G01_Open_Cycle(5000, x_step, y_step, z_step);
                    Thread.Sleep(300);
                }

                if (i_pulse_flag == false)
                {
                    i_pulse_counts += i_counts;
                    g_MotorG01.G01_Open_Cycle(100, i_counts);
                    Thread.Sleep(100);
                }

                // Waits for all four axes to report done, including axes not moved in this pass.
                while (!send_stop_flag)
                {
                    if (g_Motor.Motor_Axis_Check_Done(0) == 1 &&
                        g_Motor.Motor_Axis_Check_Done(1) == 1 &&
                        g_Motor.Motor_Axis_Check_Done(2) == 1 &&
                        g_Motor.Motor_Axis_Check_Done(3) == 1)
                        break;
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);

                // Travel is the absolute distance from the baseline, so the direction of motion
                // doesn't matter.
                x_jg = Math.Abs(d[0] - x_eps);
                y_jg = Math.Abs(d[1] - y_eps);
                z_jg = Math.Abs(d[2] - z_eps);
                i_jg = Math.Abs(d[3] - i_eps);

                // An axis stops stepping when its limit check returns 1 or its travel reaches 50
                // (250 for i).
                if (x_pulse_flag == false)
                {
                    if ((g_Motor.Motor_Axis_Check_Limit(0) == 1) ||
                        x_jg >= 50)
                    {
                        x_pulse_flag = true;//停止计算
                    }
                }
                if (y_pulse_flag == false)
                {
                    if ((g_Motor.Motor_Axis_Check_Limit(1) == 1) ||
                        y_jg >= 50)
                    {
                        y_pulse_flag = true;//停止计算
                    }
                }
                if (z_pulse_flag == false)
                {
                    if ((g_Motor.Motor_Axis_Check_Limit(2) == 1) ||
                        z_jg >= 50)
                    {
                        z_pulse_flag = true;//停止计算
                    }
                }
                if (i_pulse_flag == false)
                {
                    if ((g_Motor.Motor_Axis_Check_Limit(3) == 1) ||
                        i_jg >= 250)
                    {
                        i_pulse_flag = true;//停止计算
                    }
                }

            }
            // A stopped run leaves the settings untouched and IsComputeOk false, but still raises
            // ComputeDone.
            if (send_stop_flag)
            {
                Done();
                return;
            }
            Thread.Sleep(800);
            x_jg = Math.Abs(d[0] - x_eps);
            y_jg = Math.Abs(d[1] - y_eps);
            z_jg = Math.Abs(d[2] - z_eps);
            i_jg = Math.Abs(d[3] - i_eps);
            // A new value is computed only if the axis was selected, is off its limit and
            // travelled at least the threshold; otherwise it keeps its earlier value. Example:
            // pitch 5, 60000 pulses and travel 50 give 5 / 50 * 60000 = 6000.
            if ((x_select_flag) &&
                (g_Motor.Motor_Axis_Check_Limit(0) == 0) && (x_jg >= 50))
            {
                x_step_pulse = x_pitch / x_jg * x_pulse_counts;
                // Rounds to three decimals by formatting and parsing back. Both steps use the
                // current culture, so the decimal separator survives the round trip.
                x_step_pulse = System.Convert.ToDouble(string.Format("{0,1:F3}", x_step_pulse));
            }
            if ((y_select_flag) &&
                (g_Motor.Motor_Axis_Check_Limit(1) == 0) && (y_jg >= 50))
            {


                y_step_pulse = y_pitch / y_jg * y_pulse_counts;
                y_step_pulse = System.Convert.ToDouble(string.Format("{0,1:F3}", y_step_pulse));
            }
            if ((z_select_flag) &&
                (g_Motor.Motor_Axis_Check_Limit(2) == 0) && (z_jg >= 50))
            {
                z_step_pulse = z_pitch / z_jg * z_pulse_counts;
                z_step_pulse = System.Convert.ToDouble(string.Format("{0,1:F3}", z_step_pulse));
            }
            if ((i_select_flag) &&
                (g_Motor.Motor_Axis_Check_Limit(3) == 0) && (i_jg >= 250))
            {
                // The i axis ignores its pitch: the value is pulses per unit of reading. For
                // example, 500 pulses over a travel of 250 gives 2.
                i_step_pulse = i_pulse_counts / i_jg ;
                i_step_pulse = System.Convert.ToDouble(string.Format("{0,1:F3}", i_step_pulse));
            }

            g_ConPar.par.x_motor_pulse= x_step_pulse;
            g_ConPar.par.y_motor_pulse = y_step_pulse;
            g_ConPar.par.z_motor_pulse = z_step_pulse;
            g_ConPar.par.i_motor_pulse = i_step_pulse;
            _IsComputeOk = true;

            // Clears the running state. Start still refuses a new run until this thread ends,
            // because it also checks IsAlive.
            send_stop_flag = true;
            if (IsComputeOk)
            {
                // Saves the updated parameter set, then calls AccessParPcb with false to pair with
                // the true call at the start of Compute.
                g_Device.AccessParameters(false, g_ConPar.par);
                g_Device.g_LensMotor.AccessParPcb(false);
            }


            Done();
        }
    }

}
