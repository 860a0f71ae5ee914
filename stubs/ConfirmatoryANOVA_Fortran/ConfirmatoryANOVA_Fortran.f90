! Stand-in for the computing engine ConfirmatoryANOVA_Fortran.exe, which is not part of this
! repository. It reads Input.txt and Data.txt as the interface writes them, performs the Fbar
! test, ORIC and BMS on the order-restricted hypotheses (models) and writes Output.txt, telling
! its progress line by line on stdout. Build: gfortran -O2 -o ConfirmatoryANOVA_Fortran.exe this file.
program ConfirmatoryANOVA_Fortran
  implicit none
  integer, parameter :: dp = kind(1.0d0), LL = 8192
  character(len=LL) :: line
  character(len=64) :: tok
  character(len=80) :: kstr
  character(len=29), parameter :: names(4) = [character(len=29) :: 'seed value', &
       'number of iterations for ORIC', 'number of iterations for Fbar', 'number of iterations for BMS']
  integer :: ios, k, M, R, i, j, p, c, mm, row, lab, it, nc, nobs, iters(3), flags(3), best
  integer(8) :: s1, s2
  integer, allocatable :: nres(:), ordr(:,:), code(:,:), ca(:), cb(:), cfirst(:), clast(:)
  logical, allocatable :: ceq(:), forced(:)
  real(dp) :: vals(4), seedv, delta, pv, y, g, ntot, ssw, s2w, gm, sig2, prec, tau2, ss, stat
  real(dp), allocatable :: n(:), ybar(:), sdv(:), first(:), mus(:,:), rss(:), z(:), mu(:), &
       fobs(:), cnt(:), pen(:), oric(:), fit(:)

  open(10, file='Output.txt', status='replace')
  call say('ConfirmatoryANOVA.exe is running...')
  call say('Reading Input.txt and Data.txt...')

  ! Input.txt: header lines, each followed by its values, in the order the interface writes them.
  open(11, file='Input.txt', status='old', iostat=ios)
  if (ios /= 0) call fault('Input.txt could not be read.')
  call nextline(11); call nextline(11); call nextline(11)
  do i = 1, 4
    if (.not. realtoken(line, i, vals(i))) call fault('the ' // trim(names(i)) // ' is not a number.')
  end do
  seedv = vals(1)
  ! The settings line holds the seed, then the iterations for ORIC, for Fbar and for BMS.
  iters = nint(vals(2:4))
  do i = 1, 3
    if (iters(i) < 1) call fault('the ' // trim(names(i + 1)) // ' must be at least 1.')
  end do
  call nextline(11); call nextline(11)
  read(line, *, iostat=ios) flags
  if (ios /= 0) call fault('the method flags are not numbers.')
  call nextline(11); call nextline(11)
  read(line, *, iostat=ios) M
  if (ios /= 0) call fault('the number of models is not a number.')
  if (M < 1) call fault('there is no model to evaluate.')
  allocate(nres(M), cfirst(M), clast(M), forced(M))
  call nextline(11)
  do mm = 1, M
    call nextline(11)
    read(line, *, iostat=ios) nres(mm)
    if (ios /= 0) call fault('a number of restrictions is not a number.')
  end do
  R = sum(nres)
  call nextline(11); call nextline(11)
  k = 0
  do while (realtoken(line, k + 1, y))
    k = k + 1
  end do
  allocate(ordr(R, k), code(R, k))
  do row = 1, R
    if (row > 1) call nextline(11)
    read(line, *, iostat=ios) ordr(row, :)
    if (ios /= 0) call fault('a group number in the ordering of means is not a number.')
  end do
  call nextline(11)
  do row = 1, R
    call nextline(11)
    read(line, *, iostat=ios) code(row, :)
    if (ios /= 0) call fault('a coded restriction is not a number.')
  end do
  call nextline(11); call nextline(11)
  if (.not. (realtoken(line, 1, delta) .and. realtoken(line, 2, pv))) call fault('delta or PV is not a number.')
  close(11)

  ! Data.txt: one observation per line, the score and then its group number 1..k.
  allocate(n(k), ybar(k), sdv(k), first(k), z(k), mu(k), mus(k, M), rss(M), fobs(M), cnt(M), pen(M), oric(M), fit(M))
  n = 0; ybar = 0; sdv = 0
  open(12, file='Data.txt', status='old', iostat=ios)
  if (ios /= 0) call fault('Data.txt could not be read.')
  nobs = 0
  write(kstr, '(A, I0, A)') 'the group numbers in Data.txt do not run from 1 to k = ', k, '.'
  do
    read(12, '(A)', iostat=ios) line
    if (ios /= 0) exit
    nobs = nobs + 1
    call clean(line)
    if (len_trim(line) == 0) cycle
    if (.not. (realtoken(line, 1, y) .and. realtoken(line, 2, g)) .or. realtoken(line, 3, stat)) then
      write(tok, '(I0)') nobs
      call fault('line ' // trim(tok) // ' of Data.txt is not a score and a group number.')
    end if
    j = nint(g)
    if (abs(g - j) > 0 .or. j < 1 .or. j > k) call fault(trim(kstr))
    ! Sums are kept around each group's first score, for a stable variance.
    if (n(j) == 0) first(j) = y
    n(j) = n(j) + 1
    ybar(j) = ybar(j) + (y - first(j))
    sdv(j) = sdv(j) + (y - first(j))**2
  end do
  close(12)
  if (any(n == 0)) call fault(trim(kstr))
  ntot = sum(n)
  if (ntot - k < 1) call fault('there are no degrees of freedom for the error variance (N - k < 1).')
  ssw = sum(sdv - ybar**2 / n)
  ybar = first + ybar / n
  sdv = sqrt(max(0d0, (sdv - (ybar - first)**2 * n)) / max(1d0, n - 1))
  s2w = ssw / (ntot - k)
  gm = sum(n * ybar) / ntot

  s1 = int(mod(abs(seedv), 2147483562d0), 8) + 1
  s2 = int(mod(abs(seedv) * 7 + 12345, 2147483398d0), 8) + 1

  call say('Decoding the hypotheses and computing the restricted means...')
  allocate(ca(R * k), cb(R * k), ceq(R * k))
  nc = 0; row = 0
  do mm = 1, M
    cfirst(mm) = nc + 1
    do i = 1, nres(mm)
      row = row + 1
      lab = 0
      do p = 1, k
        c = code(row, p)
        if (c == -1) then
          call addc(ordr(row, p - 1), ordr(row, p), .false.)
          lab = lab + 1
        else if (c == -3) then
          call addc(ordr(row, p), ordr(row, p - 1), .false.)
          lab = lab + 1
        else if (c > 0) then
          if (c == lab) then
            call addc(ordr(row, p - 1), ordr(row, p), .true.)
          else
            lab = c
          end if
        end if
      end do
    end do
    clast(mm) = nc
    forced(mm) = nlevels(mm, ybar, .true.) == 1
    call restrict(mm, ybar, mus(:, mm))
    rss(mm) = ssw + sum(n * (mus(:, mm) - ybar)**2)
  end do

  write(10, '(A)') 'Confirmatory ANOVA', '', 'Descriptives'
  write(10, '(A8, A8, 2A14)') 'Group', 'n', 'mean', 'sd'
  do j = 1, k
    write(10, '(I8, I8, 2F14.5)') j, nint(n(j)), ybar(j), sdv(j)
  end do
  write(10, '(/, A, F14.5)') 'Pooled within-group variance s2: ', s2w
  write(10, '(/, A)') 'Restricted means per hypothesis (groups 1..k)'
  do mm = 1, M
    write(10, '(A, I0, A, 100F12.5)') 'Hypothesis ', mm, ':', mus(:, mm)
  end do

  if (flags(1) == 1) then
    call say('Performing the Fbar test...')
    do mm = 1, M
      fobs(mm) = (sum(n * (gm - ybar)**2) - sum(n * (mus(:, mm) - ybar)**2)) / s2w
    end do
    ! Null distribution: group means from N(0, 1/n_j) and s2 from chi-square(N - k) / (N - k).
    cnt = 0
    do it = 1, iters(2)
      do j = 1, k
        z(j) = normal() / sqrt(n(j))
      end do
      sig2 = 2 * rgamma((ntot - k) / 2) / (ntot - k)
      g = sum(n * z) / ntot
      do mm = 1, M
        if (forced(mm)) cycle
        call restrict(mm, z, mu)
        if ((sum(n * (g - z)**2) - sum(n * (mu - z)**2)) / sig2 >= fobs(mm)) cnt(mm) = cnt(mm) + 1
      end do
    end do
    write(10, '(/, A, I0, A)') 'Fbar test (', iters(2), ' iterations)'
    write(10, '(A12, 2A14)') 'Hypothesis', 'Fbar', 'p-value'
    do mm = 1, M
      if (forced(mm)) then
        write(10, '(I12, A)') mm, '   not tested: all means are equal under this hypothesis'
      else
        write(10, '(I12, 2F14.5)') mm, fobs(mm), cnt(mm) / iters(2)
      end if
    end do
  end if

  if (flags(2) == 1) then
    call say('Performing ORIC...')
    ! Penalty: 1 + the expected number of distinct restricted means under N(0, 1/n_j) draws.
    pen = 0
    do it = 1, iters(1)
      do j = 1, k
        z(j) = normal() / sqrt(n(j))
      end do
      do mm = 1, M
        call restrict(mm, z, mu)
        pen(mm) = pen(mm) + nlevels(mm, mu, .false.)
      end do
    end do
    pen = 1 + pen / iters(1)
    oric = ntot * log(2 * acos(-1d0) * rss / ntot) + ntot + 2 * pen
    best = minloc(oric, 1)
    write(10, '(/, A, I0, A)') 'ORIC (', iters(1), ' iterations)'
    write(10, '(A12, 3A14)') 'Hypothesis', '-2logL', 'penalty', 'ORIC'
    do mm = 1, M
      write(10, '(I12, 3F14.5)') mm, oric(mm) - 2 * pen(mm), pen(mm), oric(mm)
    end do
    write(10, '(A, I0, A)') 'The hypothesis with the lowest ORIC is Hypothesis ', best, '.'
  end if

  if (flags(3) == 1) then
    call say('Performing BMS...')
    ! Prior: each mean N(grand mean, PV x s2); complexity = share of prior draws inside a model.
    tau2 = pv * s2w
    cnt = 0
    do it = 1, iters(3)
      do j = 1, k
        mu(j) = gm + sqrt(tau2) * normal()
      end do
      do mm = 1, M
        if (inside(mm, mu)) cnt(mm) = cnt(mm) + 1
      end do
    end do
    cnt = cnt / iters(3)
    if (any(cnt == 0)) then
      do mm = 1, M
        if (cnt(mm) == 0) then
          write(tok, '(I0)') mm
          call say('WARNING: the complexity of Hypothesis ' // trim(tok) // &
               ' is 0 (an equality with delta = 0?), so its Bayes factor does not exist.')
          write(10, '(/, A)') 'BMS: the complexity of Hypothesis ' // trim(tok) // ' is 0.'
        end if
      end do
      call say('BMS is terminated; no BMS results are given.')
    else
      ! Fit: share of Gibbs draws from the posterior inside a model (prior 1/sigma^2 on sigma^2).
      fit = 0
      mu = ybar
      sig2 = s2w
      do it = 1, iters(3)
        do j = 1, k
          prec = 1 / tau2 + n(j) / sig2
          mu(j) = (gm / tau2 + n(j) * ybar(j) / sig2) / prec + normal() / sqrt(prec)
        end do
        ss = ssw + sum(n * (ybar - mu)**2)
        sig2 = (ss / 2) / rgamma(ntot / 2)
        do mm = 1, M
          if (inside(mm, mu)) fit(mm) = fit(mm) + 1
        end do
      end do
      fit = fit / iters(3)
      write(10, '(/, A, I0, A, F9.4, A, F9.4, A)') 'BMS (', iters(3), ' iterations, delta =', delta, ', PV =', pv, ')'
      write(10, '(A12, 4A14)') 'Hypothesis', 'complexity', 'fit', 'BF', 'PMP'
      do mm = 1, M
        write(10, '(I12, 4F14.5)') mm, cnt(mm), fit(mm), fit(mm) / cnt(mm), (fit(mm) / cnt(mm)) / sum(fit / cnt)
      end do
    end if
  end if

  close(10)
  call say('The results are reported in Output.txt')

contains

  subroutine say(text)
    character(len=*), intent(in) :: text
    write(*, '(A)') text
    flush(6)
  end subroutine say

  ! A fault in the input stops the run: the warning goes to stdout and into a fresh Output.txt.
  subroutine fault(text)
    character(len=*), intent(in) :: text
    call say('WARNING: ' // text)
    close(10, status='delete')
    open(10, file='Output.txt', status='replace')
    write(10, '(A)') 'WARNING: ' // text
    close(10)
    stop
  end subroutine fault

  subroutine nextline(u)
    integer, intent(in) :: u
    read(u, '(A)', iostat=ios) line
    if (ios /= 0) call fault('Input.txt ends too early.')
    call clean(line)
  end subroutine nextline

  subroutine clean(str)
    character(len=*), intent(inout) :: str
    integer :: q
    do q = 1, len(str)
      if (str(q:q) == achar(9) .or. str(q:q) == achar(13)) str(q:q) = ' '
    end do
  end subroutine clean

  ! Reads the idx-th blank-separated token of str as a number.
  logical function realtoken(str, idx, val)
    character(len=*), intent(in) :: str
    integer, intent(in) :: idx
    real(dp), intent(out) :: val
    integer :: q, b, e, ierr
    realtoken = .false.
    b = 1
    e = 0
    do q = 1, idx
      b = e + verify(str(e + 1:), ' ')
      if (b == e) return
      e = b + index(str(b:), ' ') - 2
    end do
    tok = str(b:e)
    if (verify(trim(tok), '0123456789+-.eEdD') /= 0) return
    read(tok, *, iostat=ierr) val
    realtoken = ierr == 0
  end function realtoken

  ! A restriction: mean(a) <= mean(b), or mean(a) = mean(b) when eq.
  subroutine addc(a, b, eq)
    integer, intent(in) :: a, b
    logical, intent(in) :: eq
    nc = nc + 1
    ca(nc) = a; cb(nc) = b; ceq(nc) = eq
  end subroutine addc

  ! Weighted (n_j) least-squares means under model mm's restrictions: Hildreth's dual
  ! coordinate ascent, which converges to the exact solution.
  subroutine restrict(mm, yv, res)
    integer, intent(in) :: mm
    real(dp), intent(in) :: yv(:)
    real(dp), intent(out) :: res(:)
    real(dp) :: lam(cfirst(mm):clast(mm)), d, st, new, ch, tol
    integer :: q, sweep, a, b
    res = yv
    lam = 0
    tol = 1d-13 * (1 + maxval(abs(yv)))
    do sweep = 1, 100000
      ch = 0
      do q = cfirst(mm), clast(mm)
        a = ca(q); b = cb(q)
        d = 1 / n(a) + 1 / n(b)
        new = lam(q) + (res(a) - res(b)) / d
        if (.not. ceq(q)) new = max(0d0, new)
        st = new - lam(q)
        lam(q) = new
        res(b) = res(b) + st / n(b)
        res(a) = res(a) - st / n(a)
        ch = max(ch, abs(st) * d)
      end do
      if (ch <= tol) exit
    end do
  end subroutine restrict

  ! Number of distinct means: groups joined by an equality, or (unless eqonly) by an active
  ! inequality.
  integer function nlevels(mm, v, eqonly)
    integer, intent(in) :: mm
    real(dp), intent(in) :: v(:)
    logical, intent(in) :: eqonly
    integer :: par(k), q, a, b
    par = [(q, q = 1, k)]
    do q = cfirst(mm), clast(mm)
      if (ceq(q) .or. (.not. eqonly .and. abs(v(ca(q)) - v(cb(q))) <= 1d-8 * (1 + maxval(abs(v))))) then
        a = ca(q)
        do while (par(a) /= a)
          a = par(a)
        end do
        b = cb(q)
        do while (par(b) /= b)
          b = par(b)
        end do
        par(a) = b
      end if
    end do
    nlevels = count([(par(q) == q, q = 1, k)])
  end function nlevels

  logical function inside(mm, v)
    integer, intent(in) :: mm
    real(dp), intent(in) :: v(:)
    integer :: q
    inside = .true.
    do q = cfirst(mm), clast(mm)
      if (ceq(q)) then
        if (abs(v(ca(q)) - v(cb(q))) >= delta) inside = .false.
      else
        if (.not. v(ca(q)) < v(cb(q))) inside = .false.
      end if
    end do
  end function inside

  ! Uniform (0, 1): L'Ecuyer's combined linear congruential generator, seeded from the settings.
  real(dp) function uniform()
    integer(8) :: zz
    s1 = mod(40014_8 * s1, 2147483563_8)
    s2 = mod(40692_8 * s2, 2147483399_8)
    zz = s1 - s2
    if (zz < 1) zz = zz + 2147483562_8
    uniform = zz * 4.656613057391769d-10
  end function uniform

  real(dp) function normal()
    normal = sqrt(-2 * log(uniform())) * cos(2 * acos(-1d0) * uniform())
  end function normal

  ! Gamma(shape, 1) by Marsaglia and Tsang; shapes below 1 through Gamma(shape + 1).
  recursive real(dp) function rgamma(shape) result(x)
    real(dp), intent(in) :: shape
    real(dp) :: d, cc, v, w
    if (shape < 1) then
      x = rgamma(shape + 1) * uniform()**(1 / shape)
      return
    end if
    d = shape - 1d0 / 3
    cc = 1 / sqrt(9 * d)
    do
      w = normal()
      v = (1 + cc * w)**3
      if (v <= 0) cycle
      if (log(uniform()) < 0.5d0 * w * w + d - d * v + d * log(v)) exit
    end do
    x = d * v
  end function rgamma

end program ConfirmatoryANOVA_Fortran
