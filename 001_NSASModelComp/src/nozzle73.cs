/*
 * Defines the NBT-type lug support with pad, built on the B-type class Nozzle75 so that it
 * inherits every pad and lug dimension. Base constructors run first, ending with Nozzle75, and
 * each one writes cName, nlug, iflagcap and iflaglug. The values set here therefore win: the NBT
 * name, three lugs, iflagcap 1 and iflaglug 1. Each dimension override only forwards to the base
 * getter and setter and adds no behaviour of its own.
 */
using System;

namespace NSAS.ModelComp
{
    [Serializable]
    public class Nozzle73 : Nozzle75
    {
        protected string earType = "A";

        public Nozzle73()
        {
            this.cName = "耳式支座带垫板NBT型";
            this.nlug = 3;
            this.iflagcap = 1;
            this.iflaglug = 1;
        }

        /// <summary>
        /// The inequality check changes nothing observable, so the setter acts as a plain
        /// assignment; the default type is "A".
        /// </summary>
        public string EarType { get => earType; set { if (earType != value) { earType = value; } } }

        public override double L
        {
            get => base.L;
            set => base.L = value;
        }

        public override double h
        {
            get => base.h;
            set => base.h = value;
        }

        public override double tg
        {
            get => base.tg;
            set => base.tg = value;
        }

        public override double bg
        {
            get => base.bg;
            set => base.bg = value;
        }

        public override double ht
        {
            get => base.ht;
            set => base.ht = value;
        }

        public override double wc
        {
            get => base.wc;
            set => base.wc = value;
        }

        public override double tbs
        {
            get => base.tbs;
            set => base.tbs = value;
        }

        public override double wb
        {
            get => base.wb;
            set => base.wb = value;
        }

        public override double Ldw
        {
            get => base.Ldw;
            set => base.Ldw = value;
        }

        public override double Tup
        {
            get => base.Tup;
            set => base.Tup = value;
        }

        public override double Lup
        {
            get => base.Lup;
            set => base.Lup = value;
        }

        public override double hp
        {
            get => base.hp;
            set => base.hp = value;
        }

        public override double wp
        {
            get => base.wp;
            set => base.wp = value;
        }

        public override double tp
        {
            get => base.tp;
            set => base.tp = value;
        }
    }
}
